using System;
using System.Runtime.InteropServices;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// RAWINPUTDEVICE: one device class to register for raw input, 16 bytes on 64-bit.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct RawInputDevice
    {
        internal HidUsagePage UsagePage;
        internal HidUsage Usage;
        internal RawInputDeviceFlags Flags;
        internal IntPtr Target;
    }
}
