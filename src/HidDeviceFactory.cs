using System;
using System.Collections.Generic;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Holds the HID utility and the device definitions of the eight players, and makes the
    /// device object for each opened interface. Player n owns the gun D209:160n and the Aim-Force
    /// One board 29A5:008n.
    /// </summary>
    internal static class HidDeviceFactory
    {
        private static Form1 frmMy;
        private static HidUtility hidUtility;
        private static ValidHidDeviceLookup validHidDeviceLookup;
        private static List<HidDeviceId> validHidDeviceIds;

        /// <summary>
        /// The definitions are made first, because the utility walks the device tree against them.
        /// </summary>
        public static void initialize(Form1 form)
        {
            frmMy = form;
            validHidDeviceLookup = new ValidHidDeviceLookup();
            validHidDeviceIds = new List<HidDeviceId>();
            foreach (Players player in Enum.GetValues(typeof(Players)))
            {
                if (player != Players.Unset)
                {
                    List<HidDeviceId> validDevices = new List<HidDeviceId>();
                    validDevices.Add(new HidDeviceId("d209", "160" + (int)player, DeviceTypes.aimtrak));
                    validDevices.Add(new HidDeviceId("29a5", "008" + (int)player, DeviceTypes.aimForceOne));
                    validHidDeviceLookup.addDeviceDefinition(new HidDeviceDefinition(player, validDevices));
                    validHidDeviceIds.AddRange(validDevices);
                }
            }
            hidUtility = new HidUtility(form);
        }

        public static HidUtility getHidUtility()
        {
            return hidUtility;
        }

        public static ValidHidDeviceLookup getValidHidDeviceLookup()
        {
            return validHidDeviceLookup;
        }

        public static List<HidDeviceId> getValidHidDeviceIds()
        {
            return validHidDeviceIds;
        }

        /// <summary>
        /// Makes a device object for each interface of the connection's device that is opened
        /// through this connection and has the asked sub-type. A board that has a feedback status
        /// interface is a V2 board.
        /// </summary>
        public static List<IHidDevice> getHidDevices(HidDeviceConnection hidDeviceConnection, DeviceTypes deviceSubType)
        {
            List<IHidDevice> iHidDevices = new List<IHidDevice>();
            List<HidDeviceId> hidDeviceIds = hidDeviceConnection.getHidDevice().getDevices();
            bool aimForceOneV2 = hidDeviceIds.Exists(id => id.getDeviceSubType() == DeviceTypes.feedBackStatus);
            foreach (HidDeviceId hidDeviceId in hidDeviceIds)
            {
                if (hidDeviceId.getHidDeviceConnection() != hidDeviceConnection || hidDeviceId.getDeviceSubType() != deviceSubType)
                {
                    continue;
                }
                IHidDevice iHidDevice = null;
                DeviceTypes deviceType = hidDeviceId.getDeviceType();
                if (deviceType == DeviceTypes.aimtrak)
                {
                    iHidDevice = new HidDeviceAimtrak(frmMy);
                }
                else if (deviceType == DeviceTypes.aimForceOne && aimForceOneV2)
                {
                    iHidDevice = new HidDeviceAimForceOneV2(frmMy);
                    deviceType = DeviceTypes.aimForceOneV2;
                }
                else if (deviceType == DeviceTypes.aimForceOne)
                {
                    iHidDevice = new HidDeviceAimForceOne(frmMy);
                }
                if (iHidDevice != null)
                {
                    iHidDevice.setHidDeviceConnection(hidDeviceConnection);
                    iHidDevice.setDeviceType(deviceType);
                    iHidDevice.setDeviceSubType(deviceSubType);
                    iHidDevices.Add(iHidDevice);
                }
            }
            return iHidDevices;
        }
    }
}
