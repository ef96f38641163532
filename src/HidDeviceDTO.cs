/*
 * Declares the interop structures and enums used with Windows raw input, SendInput and
 * device-arrival notifications, the DeviceTypes and RecoilModes enums, and the IHidDevice
 * interface that device classes implement for settings, recoil, rumble, calibration and coordinate
 * polling.
 */
using BranoLix_v2_Pro_Utility.XInputWrapper;
using System;
using System.Collections.Generic; // IEnumerable
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;
using Microsoft.DirectX.DirectInput;

namespace BranoLix_v2_Pro_Utility {
    /// <summary>
    /// off and realTimeDisabled are aliases with the same value as disableRecoil (3), so
    /// comparisons treat all three as equal and ToString may return any of the three names.
    /// </summary>
    public enum RecoilModes : int { controls, realTimeGameOutput, realTimeControls, disableRecoil, off = disableRecoil, realTimeDisabled = disableRecoil };

    /// <summary>
    /// 5 is the Windows DBT_DEVTYPE_DEVICEINTERFACE value carried in a device-broadcast header.
    /// </summary>
    internal enum BroadcastDeviceType : uint {
        DBT_DEVTYPE_DEVICEINTERFACE = 5
    }

    /// <summary>
    /// Mirrors DEV_BROADCAST_DEVICEINTERFACE; dbcc_name is the first character of a name that runs
    /// past the end of the struct, so the full name must be read from the unmanaged buffer.
    /// </summary>
    internal struct BroadcastDeviceInterface {
        public int dbcc_size;
        public BroadcastDeviceType BroadcastDeviceType;
        private int dbcc_reserved;
        public Guid dbcc_classguid;
        public char dbcc_name;
    }

    internal struct HARDWAREINPUT {
        public uint Msg;
        public ushort ParamL;
        public ushort ParamH;
    }
    /// <summary>
    /// SendInput record; Type picks which member of the Data union is valid (0 mouse, 1 keyboard, 2
    /// hardware).
    /// </summary>
    internal struct INPUT {
        public uint Type;
        public MOUSEKEYBDHARDWAREINPUT Data;
    }
    internal struct KEYBDINPUT {
        public ushort Vk;
        public ushort Scan;
        public uint Flags;
        public uint Time;
        public IntPtr ExtraInfo;
    }

    /// <summary>
    /// Mirrors RAWINPUT: the header's type field decides which member of data holds the payload.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct InputData {
        public Rawinputheader header;
        public RawData data;
    }

    internal struct MOUSEINPUT {
        public int X;
        public int Y;
        public uint MouseData;
        public uint Flags;
        public uint Time;
        public IntPtr ExtraInfo;
    }
    /// <summary>
    /// All three members start at offset 0, so this struct is a C union whose size is that of its
    /// largest member.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct MOUSEKEYBDHARDWAREINPUT {
        [FieldOffset(0)]
        public HARDWAREINPUT Hardware;
        [FieldOffset(0)]
        public KEYBDINPUT Keyboard;
        [FieldOffset(0)]
        public MOUSEINPUT Mouse;
    }

    /// <summary>
    /// Same union layout as the SendInput union; only the member matching the header's RimType
    /// constant holds valid data.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct RawData {
        [FieldOffset(0)]
        internal Rawmouse mouse;
        [FieldOffset(0)]
        internal Rawkeyboard keyboard;
        [FieldOffset(0)]
        internal Rawhid hid;
    }

    /// <summary>
    /// These match the dwType values Windows reports in raw input headers and device lists.
    /// </summary>
    public static class DeviceType {
        public const Int32 RimTypemouse = 0;
        public const Int32 RimTypekeyboard = 1;
        public const Int32 RimTypeHid = 2;
    }

    /// <summary>
    /// Passed to GetRawInputData to fetch either the header alone or the whole input record.
    /// </summary>
    public enum DataCommand : uint {
        RID_HEADER = 0x10000005,
        RID_INPUT = 0x10000003
    }
    internal enum RawInputDeviceInfo : uint {
        RIDI_DEVICENAME = 0x20000007, // the return value is the number of characters
        RIDI_DEVICEINFO = 0x2000000b, // the return value is the number of bytes
        PREPARSEDDATA = 0x20000005
    }
    public enum DeviceTypes {
        aimtrak,
        aimForceOne,
        aimForceOneDongle,
        aimForceOneV2,
        unknown,
        configuration,
        realTimeRecoilOutputs,
        recoilTemp,
        realTimeRumbleOutputs,
        feedBackStatus,
        featureReport,
        mouse,
        joystick
    }
    /// <summary>
    /// bRawData is the first of dwSizHid times dwCount report bytes that follow it in memory.
    /// </summary>
    internal struct Rawhid {
        public uint dwSizHid;
        public uint dwCount;
        public Byte bRawData;
    }
    internal struct Rawinputdevicelist {
        public IntPtr hDevice;
        public uint dwType;
    }
    /// <summary>
    /// Flags for RegisterDeviceNotification; the all-interface-classes flag can be combined with
    /// either handle kind.
    /// </summary>
    internal enum DeviceNotification : int {
        DEVICE_NOTIFY_WINDOW_HANDLE = 0x00000000,
        DEVICE_NOTIFY_SERVICE_HANDLE = 0x00000001,
        DEVICE_NOTIFY_ALL_INTERFACE_CLASSES = 0x00000004
    }

    /// <summary>
    /// CoordinatesWorker reaches a device through getCoordinates on every pass and through
    /// getEepromSettingsNoCache once its loop ends; the same DeviceTypes enum serves for both the
    /// type and the subtype.
    /// </summary>
    public interface IHidDevice {
        string getParentHubDeviceId();
        void StopDevice();
        void setHidDeviceConnection(HidDeviceConnection hidDeviceConfigConnection);
        void setDeviceType(DeviceTypes deviceType);
        void setDeviceSubType(DeviceTypes deviceSubType);
        DeviceTypes getDeviceType();
        DeviceTypes getDeviceSubType();
        HidDeviceConnection getHidDeviceConnection();
        bool restartDevice();
        bool changePlayer(Players player);
        bool updateFirmware(FirmwareUpdateDTO firmwareUpdateDTO);
        bool factoryReset();
        bool realtimeRecoil(int recoilHeatInterval, byte strength);
        bool realtimeRumble(byte motor, byte strength, byte duration);
        void setRecoilMode(RecoilModes recoilMode);
        int getRealtimeRecoilCount();
        void setRealtimeRecoilCount(int realTimeRecoilCount);
        void clearRealtimeRecoilCount();
        Joystick getJoystick();
        HidDeviceId getRawInputMouseHidDeviceId();
        IDeviceSettingsDTO getEepromSettings();
        IDeviceSettingsDTO getEepromSettingsNoCache();
        IDeviceSettingsDTO getDefaultSettings();
        void setEepromSettings(IDeviceSettingsDTO deviceSettingsDTO);
        void setRamSettings(IDeviceSettingsDTO deviceSettingsDTO);
        void loadEepromSettingInRam();
        bool validateDevice();
        void setTemorarySettings(IDeviceSettingsDTO deviceSettingsDTO);
        void restoreEepromSettings();
        CameraImageDTO getCameraImage();
        CoordinatesDTO getCoordinates();
        void startCalibration();
        void startCoordinatesThread();
        void startCoordinatesThread(PictureBox pictureBox, TextBox[] textBoxes);
        void stopCoordinatesThread();
        void setOffScreen(bool offScreen, string direction);
        void startFeedbackStatus();
    }
}
