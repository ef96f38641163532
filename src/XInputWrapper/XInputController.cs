/*
 * Declares the XInput enums and structures with the layouts the native API expects, and P/Invoke
 * entry points into xinput1_4.dll for reading state, setting vibration and querying capabilities,
 * battery level and keystrokes.
 */
using System;
using System.Runtime.InteropServices;

namespace BranoLix_v2_Pro_Utility.XInputWrapper {
    #region Enums
    /// <summary>
    /// Passed as devType to XInputGetBatteryInformation to choose between the gamepad and its
    /// headset.
    /// </summary>
    public enum BatteryDeviceType : byte {
        BATTERY_DEVTYPE_GAMEPAD = 0x00,
        BATTERY_DEVTYPE_HEADSET = 0x01
    }

    public enum BatteryLevel : byte // known as BATTERY_LEVEL_*
    {
        BATTERY_LEVEL_EMPTY = 0x00,
        BATTERY_LEVEL_LOW = 0x01,
        BATTERY_LEVEL_MEDIUM = 0x02,
        BATTERY_LEVEL_FULL = 0x03
    }

    public enum BatteryTypes : byte // known as BATTERY_TYPE_*
    {
        BATTERY_TYPE_DISCONNECTED = 0x00,
        BATTERY_TYPE_WIRED = 0x01,
        BATTERY_TYPE_ALKALINE = 0x02,
        BATTERY_TYPE_NIMH = 0x03,
        BATTERY_TYPE_UNKNOWN = 0xFF
    }

    /// <summary>
    /// Values match the XINPUT_DEVSUBTYPE constants reported in the SubType byte of
    /// XInputCapabilities.
    /// </summary>
    [Flags]
    public enum ControllerSubtypes : int {
        XINPUT_DEVSUBTYPE_UNKNOWN = 0x00,
        XINPUT_DEVSUBTYPE_WHEEL = 0x02,
        XINPUT_DEVSUBTYPE_ARCADE_STICK = 0x03,
        XINPUT_DEVSUBTYPE_FLIGHT_STICK = 0x04,
        XINPUT_DEVSUBTYPE_DANCE_PAD = 0x05,
        XINPUT_DEVSUBTYPE_GUITAR = 0x06,
        XINPUT_DEVSUBTYPE_GUITAR_ALTERNATE = 0x07,
        XINPUT_DEVSUBTYPE_DRUM_KIT = 0x08,
        XINPUT_DEVSUBTYPE_GUITAR_BASS = 0x0B,
        XINPUT_DEVSUBTYPE_ARCADE_PAD = 0x13
    }
    #endregion

    #region Structures
    /// <summary>
    /// Mirrors XINPUT_GAMEPAD in 12 bytes: the button bits, the triggers 0 to 255 and the
    /// thumbstick axes -32768 to 32767.
    /// </summary>
    public struct XInputGamepad {
        public ushort Buttons;
        public byte LeftTrigger;
        public byte RightTrigger;
        public short ThumbLX;
        public short ThumbLY;
        public short ThumbRX;
        public short ThumbRY;
    }

    /// <summary>
    /// Mirrors XINPUT_STATE. The packet number changes whenever the gamepad state changes.
    /// </summary>
    public struct XInputState {
        public uint PacketNumber;
        public XInputGamepad Gamepad;
    }

    /// <summary>
    /// Offsets mirror XINPUT_CAPABILITIES: Type at 0, SubType at 1, Flags at 2, the 12-byte gamepad
    /// at 4 and vibration at 16, for 20 bytes in all; Type is private, so callers read only
    /// SubType.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct XInputCapabilities {
        [MarshalAs(UnmanagedType.I1), FieldOffset(0)]
        private byte Type;
        [MarshalAs(UnmanagedType.I1), FieldOffset(1)]
        public byte SubType;
        [MarshalAs(UnmanagedType.I2), FieldOffset(2)]
        public short Flags;
        [FieldOffset(4)]
        public XInputGamepad Gamepad;
        [FieldOffset(16)]
        public XInputVibration Vibration;
    }

    /// <summary>
    /// Mirrors the 8-byte XINPUT_KEYSTROKE, with the user index and HID code as single bytes at the
    /// end.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct XInputKeystroke {
        [MarshalAs(UnmanagedType.I2), FieldOffset(0)]
        public short VirtualKey;
        [MarshalAs(UnmanagedType.I2), FieldOffset(2)]
        public char Unicode;
        [MarshalAs(UnmanagedType.I2), FieldOffset(4)]
        public short Flags;
        [MarshalAs(UnmanagedType.I1), FieldOffset(6)]
        public byte UserIndex;
        [MarshalAs(UnmanagedType.I1), FieldOffset(7)]
        public byte HidCode;
    }

    /// <summary>
    /// Each motor speed runs from 0 (off) to 65535 (full).
    /// </summary>
    public struct XInputVibration {
        [MarshalAs(UnmanagedType.I2)]
        public ushort LeftMotorSpeed;
        [MarshalAs(UnmanagedType.I2)]
        public ushort RightMotorSpeed;
    }
    #endregion

    /// <summary>
    /// xinput1_4.dll ships only with Windows 8 and later; each call returns 0 on success and
    /// ERROR_DEVICE_NOT_CONNECTED when no controller sits at user index 0 to 3.
    /// </summary>
    public static class XInputNewerOS {
        [DllImport("xinput1_4.dll")]
        public static extern int XInputGetState(int dwUserIndex, ref XInputState pState);

        [DllImport("xinput1_4.dll")]
        public static extern int XInputSetState(int dwUserIndex, ref XInputVibration pVibration);

        [DllImport("xinput1_4.dll")]
        public static extern int XInputGetCapabilities(int dwUserIndex, int dwFlags, ref XInputCapabilities pCapabilities);

        [DllImport("xinput1_4.dll")]
        public static extern int XInputGetBatteryInformation(int dwUserIndex, byte devType, ref XInputBatteryInformation pBatteryInformation);

        /// <summary>
        /// dwReserved must be 0; the call returns ERROR_EMPTY when no keystroke is waiting.
        /// </summary>
        [DllImport("xinput1_4.dll")]
        public static extern int XInputGetKeystroke(int dwUserIndex, int dwReserved, ref XInputKeystroke pKeystroke);
    }
}
