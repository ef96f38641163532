namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Index into gunImageAimtrak by shell colour: Black, Blue, Red.
    /// </summary>
    public enum GunImagesAimtrak : int { AimtrakBlackRed, AimtrakBlueRed, AimtrakRedRed };
}
