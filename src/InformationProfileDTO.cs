/*
 * Holds a device's descriptive text (product name, sensor type, firmware version) with defaults
 * and an editable flag.
 */
using System;

namespace BranoLix_v2_Pro_Utility
{
    public class InformationProfileDTO
    {
        public String productName = "#1 Shooting Gun";
        public String sensorType = "LED @ 470nm";
        public String firmwareVersion = "0.0";
        public Boolean isEditable = true;
    }
}
