namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Settings of an Aim-Force One recoil board. It is a DeviceSettingsDTO so the device layer
    /// can hand it on as IDeviceSettingsDTO; the board itself only has the general, recoil and
    /// vibrate profiles, which stay null until a read from the board sets them.
    /// </summary>
    public class DeviceAimForceOneSettingsDTO : DeviceSettingsDTO
    {
        private ForceFeedbackGeneralProfileDTO forceFeedbackGeneralProfileDTO;
        private ForceFeedbackRecoilProfileDTO forceFeedbackRecoilProfileDTO;
        private ForceFeedbackVibrateProfileDTO forceFeedbackVibrateProfileDTO;

        public ForceFeedbackGeneralProfileDTO getForceFeedbackGeneralProfileDTO()
        {
            return this.forceFeedbackGeneralProfileDTO;
        }

        public void setForceFeedbackGeneralProfileDTO(ForceFeedbackGeneralProfileDTO forceFeedbackGeneralProfileDTO)
        {
            this.forceFeedbackGeneralProfileDTO = forceFeedbackGeneralProfileDTO;
        }

        public ForceFeedbackRecoilProfileDTO getForceFeedbackRecoilProfileDTO()
        {
            return this.forceFeedbackRecoilProfileDTO;
        }

        public void setForceFeedbackRecoilProfileDTO(ForceFeedbackRecoilProfileDTO forceFeedbackRecoilProfileDTO)
        {
            this.forceFeedbackRecoilProfileDTO = forceFeedbackRecoilProfileDTO;
        }

        public ForceFeedbackVibrateProfileDTO getForceFeedbackVibrateProfileDTO()
        {
            return this.forceFeedbackVibrateProfileDTO;
        }

        public void setForceFeedbackVibrateProfileDTO(ForceFeedbackVibrateProfileDTO forceFeedbackVibrateProfileDTO)
        {
            this.forceFeedbackVibrateProfileDTO = forceFeedbackVibrateProfileDTO;
        }
    }
}
