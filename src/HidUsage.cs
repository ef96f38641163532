namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Usages of the generic desktop page.
    /// </summary>
    internal enum HidUsage : ushort
    {
        Mouse = 0x02,
        Joystick = 0x04,
        Keyboard = 0x06
    }
}
