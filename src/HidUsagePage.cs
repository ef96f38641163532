namespace BranoLix_v2_Pro_Utility
{
    internal enum HidUsagePage : ushort
    {
        GENERIC = 0x01      // Generic desktop controls
    }
}
