/*
 * Binds the XInput state, vibration and capability calls to xinput9_1_0.dll using stdcall.
 */
using System.Runtime.InteropServices;

namespace BranoLix_v2_Pro_Utility.XInputWrapper
{
    public static class XInputWindows7
    {
        [DllImport("xinput9_1_0.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int XInputGetState(int dwUserIndex, ref XInputState pState);

        [DllImport("xinput9_1_0.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int XInputSetState(int dwUserIndex, ref XInputVibration pVibration);

        [DllImport("xinput9_1_0.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int XInputGetCapabilities(int dwUserIndex, int dwFlags, ref XInputCapabilities pCapabilities);

        /// <summary>
        /// Returns 0, the XInput success code, without filling pBatteryInformation, so the caller
        /// gets the struct back unchanged.
        /// </summary>
        public static int XInputGetBatteryInformation(int dwUserIndex, byte devType, ref XInputBatteryInformation pBatteryInformation)
        {
            return 0;
        }

        /// <summary>
        /// Like the battery call, this returns 0 and leaves pKeystroke as it was passed in.
        /// </summary>
        public static int XInputGetKeystroke(int dwUserIndex, int dwReserved, ref XInputKeystroke pKeystroke)
        {
            return 0;
        }
    }
}
