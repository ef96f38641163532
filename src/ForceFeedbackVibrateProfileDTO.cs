/*
 * Holds one force-feedback vibration profile as public fields. The trigger, small button and large
 * button each have a continuous flag, on-screen and off-screen enable flags, a strength and a
 * duration.
 */
using System;

namespace BranoLix_v2_Pro_Utility
{
    public class ForceFeedbackVibrateProfileDTO
    {
        public int ForceFeedbackButtonsProfile = 0;
        public Boolean triggerContinuous;
        public Boolean triggerOnscreenEnabled;
        public Boolean triggerOffscreenEnabled;
        public Boolean smallButtonContinuous;
        public Boolean smallButtonOnscreenEnabled;
        public Boolean smallButtonOffscreenEnabled;
        public Boolean largeButtonContinuous;
        public Boolean largeButtonOnscreenEnabled;
        public Boolean largeButtonOffscreenEnabled;
        /// <summary>
        /// Strength and duration are bytes, so each ranges from 0 to 255; new profiles start at 128
        /// and 3.
        /// </summary>
        public byte triggerStrength = 128;
        public byte smallButtonStrength = 128;
        public byte largeButtonStrength = 128;
        public byte triggerDuration = 3;
        public byte smallButtonDuration = 3;
        public byte largeButtonDuration = 3;
        public Boolean isEditable = true;
    }
}
