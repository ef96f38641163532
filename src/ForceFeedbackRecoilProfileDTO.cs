/*
 * Holds one force feedback setting as public fields: a button profile number, a recoil strength
 * and, for the trigger and both buttons, a rate byte and flags for following the recoil rate,
 * onscreen and offscreen enabling and automatic mode.
 */
namespace BranoLix_v2_Pro_Utility
{
    public class ForceFeedbackRecoilProfileDTO
    {
        public int ForceFeedbackButtonsProfile;

        // Trigger Recoil
        public byte recoilStrength = 0x80;
        /// <summary>
        /// Strength and every rate start at 0x80, which is 128, near the middle of the byte range 0
        /// to 255.
        /// </summary>
        public byte triggerRate = 0x80;

        public bool triggerFollowRecoilRate = false;
        public bool none1 = false;
        public bool triggerOnscreenEnabled = false;
        public bool triggerOffscreenEnabled = false;

        /// <summary>
        /// Within each group, only the automatic flag starts true.
        /// </summary>
        public bool triggerAutomatic = true;

        // Button 1 (Small)
        public byte smallButtonRate = 0x80;

        public bool smallButtonFollowRecoilRate = false;
        public bool none2 = false;
        public bool smallButtonOnscreenEnabled = false;
        public bool smallButtonOffscreenEnabled = false;

        public bool smallButtonAutomatic = true;

        // Button 2 (Big)
        public byte largeButtonRate = 0x80;

        public bool largeButtonFollowRecoilRate = false;
        public bool none3 = false;
        public bool largeButtonOnscreenEnabled = false;
        public bool largeButtonOffscreenEnabled = false;

        public bool largeButtonAutomatic = true;

        // Editable
        public bool isEditable = true;
    }
}
