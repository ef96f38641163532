namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Index into gunImageV1, named shell colour then trigger colour: shell * 2 + trigger.
    /// </summary>
    public enum GunImagesV1 : int { BlackBlack, BlackWhite, BlueBlack, BlueWhite, RedBlack, RedWhite, WhiteBlack, WhiteWhite };
}
