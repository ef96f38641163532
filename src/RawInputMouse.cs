using System;
using System.Collections.Generic;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Lists the mice in the order raw input enumerates them, which is the order the emulator
    /// numbers them in.
    /// </summary>
    public class RawInputMouse : RawInputControlsView
    {
        public RawInputMouse(IntPtr hwnd) : base(hwnd)
        {
        }

        public List<DeviceEnumeration> GetMiceInEnumerationOrder(IntPtr hwnd)
        {
            return this.rawDevices.MouseEnumerateDevices();
        }
    }
}
