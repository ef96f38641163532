using System;
using System.Collections.Generic;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// One present device of the device tree. DeviceId is the instance id, for example
    /// "HID\VID_D209&amp;PID_1601&amp;MI_00\7&amp;1A2B3C&amp;0&amp;0000", and HardwareId the first
    /// hardware id, for example "HID\VID_D209&amp;PID_1601&amp;MI_00".
    /// </summary>
    public class DeviceNode
    {
        public string DeviceId { get; set; }
        public string HardwareId { get; set; }
        public string Description { get; set; }
        public Guid ClassGuid { get; set; }
        public DeviceNode ParentDevice { get; set; }
        public List<DeviceNode> Children { get; private set; }

        public DeviceNode()
        {
            this.Children = new List<DeviceNode>();
        }
    }
}
