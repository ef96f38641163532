using System;
using System.Runtime.InteropServices;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// RAWINPUTHEADER, 24 bytes on 64-bit.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Rawinputheader
    {
        public uint dwType;       // DeviceType: mouse, keyboard or HID
        public uint dwSize;       // Size of the whole RAWINPUT packet
        public IntPtr hDevice;    // Device handle, as in the raw input device list
        public IntPtr wParam;     // RIM_INPUT (0) when the window was in the foreground
    }
}
