using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Finds device interfaces through setupapi.dll, and wraps the user32.dll raw input calls
    /// that RawDevices makes.
    /// </summary>
    internal sealed class DeviceManagement
    {
        internal const Int32 DIGCF_PRESENT = 2;
        internal const Int32 DIGCF_DEVICEINTERFACE = 0x10;
        /// <summary>
        /// RIM_INPUT: the input came while the target window was in the foreground.
        /// </summary>
        internal const Int32 RIM_INPUT = 0;

        /// <summary>
        /// SP_DEVICE_INTERFACE_DATA, 32 bytes on 64-bit.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct SP_DEVICE_INTERFACE_DATA
        {
            internal Int32 cbSize;
            internal Guid InterfaceClassGuid;
            internal Int32 Flags;
            internal IntPtr Reserved;
        }

        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern IntPtr SetupDiGetClassDevs(ref Guid ClassGuid, IntPtr Enumerator, IntPtr hwndParent, Int32 Flags);

        [DllImport("setupapi.dll", SetLastError = true)]
        internal static extern Boolean SetupDiEnumDeviceInterfaces(IntPtr DeviceInfoSet, IntPtr DeviceInfoData, ref Guid InterfaceClassGuid, Int32 MemberIndex, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData);

        /// <summary>
        /// DeviceInterfaceDetailData is an SP_DEVICE_INTERFACE_DETAIL_DATA: a DWORD cbSize followed
        /// by the path, which starts at offset 4.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern Boolean SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData, IntPtr DeviceInterfaceDetailData, Int32 DeviceInterfaceDetailDataSize, ref Int32 RequiredSize, IntPtr DeviceInfoData);

        [DllImport("setupapi.dll", SetLastError = true)]
        internal static extern Int32 SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool RegisterRawInputDevices(RawInputDevice[] pRawInputDevice, uint uiNumDevices, uint cbSize);

        /// <summary>
        /// With a null list it only writes the number of devices and returns 0.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern uint GetRawInputDeviceList(IntPtr pRawInputDeviceList, ref uint uiNumDevices, uint cbSize);

        /// <summary>
        /// The ANSI form, because RawDevices reads the name with PtrToStringAnsi and sizes its
        /// buffer in characters.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Ansi, EntryPoint = "GetRawInputDeviceInfoA")]
        internal static extern uint GetRawInputDeviceInfo(IntPtr hDevice, RawInputDeviceInfo uiCommand, IntPtr pData, ref uint pcbSize);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern int GetRawInputData(IntPtr hRawInput, DataCommand uiCommand, IntPtr pData, ref int pcbSize, int cbSizeHeader);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern int GetRawInputData(IntPtr hRawInput, DataCommand uiCommand, out InputData pData, ref int pcbSize, int cbSizeHeader);

        /// <summary>
        /// Fills devicePathName with the paths of the present interfaces of the class myGuid, up to
        /// the length of the array. Returns true if at least one was found.
        /// </summary>
        internal bool FindDeviceFromGuid(Guid myGuid, ref string[] devicePathName)
        {
            int bufferSize = 0;
            int memberIndex = 0;
            bool deviceFound = false;
            SP_DEVICE_INTERFACE_DATA myDeviceInterfaceData = new SP_DEVICE_INTERFACE_DATA();
            IntPtr deviceInfoSet = SetupDiGetClassDevs(ref myGuid, IntPtr.Zero, IntPtr.Zero, DIGCF_PRESENT | DIGCF_DEVICEINTERFACE);
            try
            {
                myDeviceInterfaceData.cbSize = Marshal.SizeOf(myDeviceInterfaceData);
                while (memberIndex < devicePathName.Length && SetupDiEnumDeviceInterfaces(deviceInfoSet, IntPtr.Zero, ref myGuid, memberIndex, ref myDeviceInterfaceData))
                {
                    // The first call only returns the size the detail data needs.
                    SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref myDeviceInterfaceData, IntPtr.Zero, 0, ref bufferSize, IntPtr.Zero);
                    IntPtr detailDataBuffer = Marshal.AllocHGlobal(bufferSize);
                    try
                    {
                        // cbSize is the size of the fixed part: 8 on 64-bit, 4 plus one character
                        // on 32-bit.
                        Marshal.WriteInt32(detailDataBuffer, (IntPtr.Size == 4) ? (4 + Marshal.SystemDefaultCharSize) : 8);
                        if (SetupDiGetDeviceInterfaceDetail(deviceInfoSet, ref myDeviceInterfaceData, detailDataBuffer, bufferSize, ref bufferSize, IntPtr.Zero))
                        {
                            devicePathName[memberIndex] = Marshal.PtrToStringAuto(new IntPtr(detailDataBuffer.ToInt64() + 4));
                            deviceFound = true;
                        }
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(detailDataBuffer);
                    }
                    memberIndex++;
                }
            }
            finally
            {
                SetupDiDestroyDeviceInfoList(deviceInfoSet);
            }
            return deviceFound;
        }

        /// <summary>
        /// Names a raw input device type as RawDevices compares it: "MOUSE", "KEYBOARD" or "HID".
        /// </summary>
        internal static string GetDeviceType(uint device)
        {
            switch (device)
            {
                case DeviceType.RimTypemouse:
                    return "MOUSE";
                case DeviceType.RimTypekeyboard:
                    return "KEYBOARD";
                case DeviceType.RimTypeHid:
                    return "HID";
                default:
                    return "UNKNOWN";
            }
        }

        /// <summary>
        /// Reads the device's description from its Enum key, for example "HID-compliant mouse"
        /// from "@msmouse.inf,%hid.mousedevice%;HID-compliant mouse". A device without a key gives
        /// an empty string.
        /// </summary>
        internal static string GetDeviceDescription(string device)
        {
            RegistryKey deviceKey = RegistryAccess.GetDeviceKey(device);
            if (deviceKey == null)
            {
                return string.Empty;
            }
            string deviceDesc = (string)deviceKey.GetValue("DeviceDesc", string.Empty);
            return deviceDesc.Substring(deviceDesc.IndexOf(';') + 1);
        }

        internal static bool InputInForeground(IntPtr wParam)
        {
            return wParam.ToInt32() == RIM_INPUT;
        }
    }
}
