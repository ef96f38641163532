namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// ControlProfileDTO.Tracking value of the built-in control profiles; 0 is mouse tracking.
    /// </summary>
    public enum trackingEnum : int { TRIGGER };
}
