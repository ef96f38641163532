namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Index into gunImageV2, named shell, trigger then nose colour: shell * 4 + trigger * 2 + nose.
    /// </summary>
    public enum GunImagesV2 : int
    {
        BlackBlackBlack, BlackBlackOrange, BlackWhiteBlack, BlackWhiteOrange,
        BlueBlackBlack, BlueBlackOrange, BlueWhiteBlack, BlueWhiteOrange,
        RedBlackBlack, RedBlackOrange, RedWhiteBlack, RedWhiteOrange,
        WhiteBlackBlack, WhiteBlackOrange, WhiteWhiteBlack, WhiteWhiteOrange
    };
}
