using System;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Pairs a HidDeviceDefinition with the device path it was found at. Both values are fixed at
    /// construction.
    /// </summary>
    public class HidDeviceDefinitionWithPathName
    {
        HidDeviceDefinition deviceDefinition;
        String devicePathName;


        public HidDeviceDefinitionWithPathName(HidDeviceDefinition deviceDefinition, String devicePathName)
        {
            this.deviceDefinition = deviceDefinition;
            this.devicePathName = devicePathName;
        }

        public String getDevicePathName()
        {
            return devicePathName;
        }

        public HidDeviceDefinition getDeviceDefinition()
        {
            return deviceDefinition;
        }

    }
}
