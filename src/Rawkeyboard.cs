using System.Runtime.InteropServices;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// RAWKEYBOARD, 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Rawkeyboard
    {
        public ushort Makecode;           // Scan code
        public ushort Flags;              // RI_KEY_BREAK 1, RI_KEY_E0 2
        public ushort Reserved;
        public ushort VKey;               // Virtual key code
        public uint Message;              // WM_KEYDOWN, WM_KEYUP, WM_SYSKEYDOWN, ...
        public uint ExtraInformation;
    }
}
