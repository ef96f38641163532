using System;
using System.Collections.Generic;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Windows constants that the device search and the key capture share.
    /// </summary>
    public static class Win32
    {
        public const int WM_KEYDOWN = 0x0100;
        public const int WM_SYSKEYDOWN = 0x0104;

        /// <summary>
        /// Device setup classes whose nodes are the hubs the gun search starts from. A gun and its
        /// board sit below the same USB hub.
        /// </summary>
        public static readonly Dictionary<Guid, string> DeviceClasses = new Dictionary<Guid, string>()
        {
            { new Guid("{36fc9e60-c465-11cf-8056-444553540000}"), "USB" },
        };
    }
}
