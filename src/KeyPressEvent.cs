using System;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// One raw input device and its last event. RawDevices keeps one per device handle and
    /// changes it in place for every WM_INPUT message.
    /// </summary>
    public class KeyPressEvent
    {
        public string DeviceName;       // Device path, for example \\?\HID#VID_D209&PID_1601&MI_02#...
        public string DeviceType;       // "MOUSE", "KEYBOARD" or "HID"
        public IntPtr DeviceHandle;
        public string Name;             // Description of the device
        public string Source;           // Number of the device in enumeration order
        public int VKey;                // Virtual key code, or the mouse button flags
        public string VKeyName;         // Key name, for example "ENTER" or "LBUTTON"
        public uint Message;            // WM_KEYDOWN or WM_SYSKEYDOWN for keys
        public string KeyPressState;    // "MAKE", "BREAK" or "MOVE"
        public int lastMouseX;
        public int lastMouseY;
        public int nJoystickButtons;
        public bool[] joystickButtons;
        public HidDeviceId hidDeviceId;
    }
}
