/*
 * Plain data holder for one detected input device. It holds its display and original names,
 * instance paths, VID/PID text, type strings, GUID strings, an order index among identical
 * devices, XInput player details and the DirectInput device object. It has no behavior, so callers
 * fill and read every field directly.
 */
namespace BranoLix_v2_Pro_Utility
{
    using Microsoft.DirectX.DirectInput;
    using System.Collections.Generic;

    public class DeviceEnumeration
    {
        public string deviceName;
        public string deviceCombinedName;
        public string deviceOriginalName;
        public string deviceInstancePath;
        /// <summary>
        /// Holds several instance paths for one entry, next to the single deviceInstancePath; it
        /// starts out null and must be created before use.
        /// </summary>
        public List<string> multipleDeviceInstancePath;
        public string vidPid;
        public string deviceType;
        public string stickId;
        public string hidType;
        public string driverGuid;
        public string instanceGuid;
        public string productGuid;
        public int identicalOrderId;
        public string deviceXInputControllerName;
        public string deviceXInputPlayerName;
        public int xInputPlayer;
        public bool xInputWireless;
        public bool xInputUnknownWirelessOrWired;
        /// <summary>
        /// DirectInput Device object for this entry; this class only stores the reference and never
        /// opens, acquires or releases it.
        /// </summary>
        public Device directXDevice;
    }
}
