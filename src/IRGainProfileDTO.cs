namespace BranoLix_v2_Pro_Utility
{
    //IR Emitter DTO
    public class IRGainProfileDTO
    {
        /// <summary>
        /// IR gain settings: a custom profile number, or a manual value that takes precedence over
        /// it.
        /// </summary>
        public int irGainProfile = 0; //an int for which custom profile, if 0 then manual exists in isManual
        public bool irGainManual = false; //indicates the value of irGain is note a custom profile, but instead an override manually set.  THis takes precedence over irGainProfile settings.
        /// <summary>
        /// When this is false, the gain value is not sent.
        /// </summary>
        public bool irGainAutomatic = true; //indicates that the gain is to be automatically sent.  False and this value is not sent.
        public int irGain = 0; //The sub-value for irGain per profile.  If it is irGainProfile = 2, then you would find the value of this irGain value within CustomIrGainProfile for profile 2, for the player who has profile 2 set.
        public bool isEditable = true; //indicates if current IR Profile is editable
    }
}
