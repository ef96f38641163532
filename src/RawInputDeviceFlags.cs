using System;

namespace BranoLix_v2_Pro_Utility
{
    [Flags]
    internal enum RawInputDeviceFlags
    {
        INPUTSINK = 0x00000100      // Input arrives even when the target window is not in the foreground
    }
}
