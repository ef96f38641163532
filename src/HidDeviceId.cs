using System;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Identifies one HID interface or device-tree node by its vendor and product id, with the
    /// paths and ids it was found under and, once opened, its connection. Two ids are equal when
    /// their vid and pid match, whatever their case, type or paths.
    /// </summary>
    public class HidDeviceId
    {
        private string vid;
        private string pid;
        private DeviceTypes deviceType;
        private DeviceTypes deviceSubType = DeviceTypes.unknown;
        private string shortPathName;
        private string longPathName;
        private string description;
        private string parentHardwareId;
        private string deviceId;
        private HidDeviceConnection hidDeviceConnection;

        public HidDeviceId(string vid, string pid, DeviceTypes deviceType)
        {
            this.vid = vid;
            this.pid = pid;
            this.deviceType = deviceType;
        }

        public string getVid()
        {
            return this.vid;
        }

        public string getPid()
        {
            return this.pid;
        }

        public DeviceTypes getDeviceType()
        {
            return this.deviceType;
        }

        public void setDeviceType(DeviceTypes deviceType)
        {
            this.deviceType = deviceType;
        }

        /// <summary>
        /// The kind of interface, set from its report lengths when it is opened.
        /// </summary>
        public DeviceTypes getDeviceSubType()
        {
            return this.deviceSubType;
        }

        public void setDeviceSubType(DeviceTypes deviceSubType)
        {
            this.deviceSubType = deviceSubType;
        }

        public void setShortPathName(string shortPathName)
        {
            this.shortPathName = shortPathName;
        }

        public string getLongPathName()
        {
            return this.longPathName;
        }

        public void setLongPathName(string longPathName)
        {
            this.longPathName = longPathName;
        }

        public void setDescription(string description)
        {
            this.description = description;
        }

        public void setParentHardwareId(string parentHardwareId)
        {
            this.parentHardwareId = parentHardwareId;
        }

        /// <summary>
        /// The device-tree instance id, for example "HID\VID_D209&amp;PID_1601&amp;MI_00\7&amp;1A2B3C&amp;0&amp;0000".
        /// </summary>
        public string getDeviceIdString()
        {
            return this.deviceId;
        }

        public void setDeviceId(string deviceId)
        {
            this.deviceId = deviceId;
        }

        public HidDeviceConnection getHidDeviceConnection()
        {
            return this.hidDeviceConnection;
        }

        public void setHidDeviceConnection(HidDeviceConnection hidDeviceConnection)
        {
            this.hidDeviceConnection = hidDeviceConnection;
        }

        public override bool Equals(object obj)
        {
            HidDeviceId other = obj as HidDeviceId;
            return other != null
                && string.Equals(this.vid, other.vid, StringComparison.OrdinalIgnoreCase)
                && string.Equals(this.pid, other.pid, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(this.vid ?? "") ^ StringComparer.OrdinalIgnoreCase.GetHashCode(this.pid ?? "");
        }
    }
}
