namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Calibration crosshair positions in the order they are shot: 0 bottom, 1 upper left, 2
    /// upper right.
    /// </summary>
    public enum CrosshairPositions : int { BOTTOM, UPPER_LEFT, UPPER_RIGHT };
}
