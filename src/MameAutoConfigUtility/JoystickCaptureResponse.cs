/*
 * Pairs a capture button string with a device path string; both stay null until assigned.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    class JoystickCaptureResponse
    {
        public string captureButton = null;
        public string devicePath = null;
    }
}
