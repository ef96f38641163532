/*
 * Holds one Z-axis profile: an index, three mode flags with Off set by default, and an editable
 * flag.
 */
using System;

namespace BranoLix_v2_Pro_Utility
{
    public class ZAxisProfileDTO
    {
        public Int32 zAxisProfile = 0;
        public bool zAxisIntelligent = false;
        public bool zAxisContinuous = false;
        public bool zAxisOff = true;
        
        
        public bool isEditable = true;
    }
}
