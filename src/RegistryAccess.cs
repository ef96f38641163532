/*
 * Reads device data under HKEY_LOCAL_MACHINE: the Enum key addressed by a device path, and the
 * Class name stored for a device class GUID.
 */
using System;
using Microsoft.Win32;

namespace BranoLix_v2_Pro_Utility
{
	internal static class RegistryAccess
	{
        internal static RegistryKey GetDeviceKey (string device)
        {
            string[] deviceParts;
            string hardwareType, firmwareVersion, key;
            RegistryKey deviceKey = null;

            try
            {
                // Drops the first four characters and takes the next three '#'-separated segments.
                // For example, \\?\HID#VID_1234&PID_5678#1&2&3#{guid} gives HID, VID_1234&PID_5678
                // and 1&2&3. A short or null path throws, is caught, and yields null.
                deviceParts = device.Substring(4).Split('#');
                hardwareType = deviceParts[0].ToString();
                firmwareVersion = deviceParts[1].ToString();
                key = deviceParts[2].ToString();

                //device is usually USB, PCI, HID
                deviceKey = Registry.LocalMachine.OpenSubKey(string.Format("System\\CurrentControlSet\\Enum\\{0}\\{1}\\{2}", hardwareType, firmwareVersion, key));
            }
            catch (Exception)
            {
              
            }
            return deviceKey;
        }

        internal static string GetClassType (string classGuid)
        {
            RegistryKey deviceKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\" + classGuid);
            if (deviceKey == null)
            {
                return string.Empty;
            }
            // If the Class value is absent, the result is null rather than empty.
            return (string)deviceKey.GetValue("Class");
        }
	}
}
