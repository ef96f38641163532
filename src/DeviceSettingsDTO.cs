/*
 * Collects the seven profile objects that make up one device's settings behind IDeviceSettingsDTO,
 * with one field and a plain getter and setter for each profile. Nothing sets defaults or checks
 * values, so each getter returns whatever its setter last stored, or the field's default if that
 * setter was never called.
 */
namespace BranoLix_v2_Pro_Utility {
    public class DeviceSettingsDTO : IDeviceSettingsDTO {
        /// <summary>
        /// The control, IR gain, Z-axis, calibration and information profiles are held in fields
        /// kept independent of one another; setting one never touches the others.
        /// </summary>
        private ControlProfileDTO controlProfileDTO;
        private IRGainProfileDTO irGainProfileDTO;
        private ZAxisProfileDTO zAxisProfileDTO;
        private CalibrationProfileDTO calibrationProfileDTO;
        private InformationProfileDTO informationProfileDTO;

        /// <summary>
        /// The colour and recoil profiles follow the same store-and-return pattern as the fields
        /// above.
        /// </summary>
        private ColorProfileDTO colorProfileDTO;
        private RecoilProfileDTO recoilProfileDTO;

        public void setInformationProfileDTO(InformationProfileDTO informationProfileDTO) {
            this.informationProfileDTO = informationProfileDTO;
        }
        public InformationProfileDTO getInformationProfileDTO() {
            return this.informationProfileDTO;
        }

        public void setRecoilProfileDTO(RecoilProfileDTO recoilProfileDTO) {
            this.recoilProfileDTO = recoilProfileDTO;
        }
        public RecoilProfileDTO getRecoilProfileDTO() {
            return this.recoilProfileDTO;
        }

        public void setColorProfileDTO(ColorProfileDTO colorProfileDTO) {
            this.colorProfileDTO = colorProfileDTO;
        }
        public ColorProfileDTO getColorProfileDTO() {
            return this.colorProfileDTO;
        }

        public void setControlProfileDTO(ControlProfileDTO controlProfileDTO) {
            this.controlProfileDTO = controlProfileDTO;
        }
        public ControlProfileDTO getControlProfileDTO() {
            return this.controlProfileDTO;
        }

        public void setIRGainProfileDTO(IRGainProfileDTO irGainProfileDTO) {
            this.irGainProfileDTO = irGainProfileDTO;
        }

        public IRGainProfileDTO getIRGainProfileDTO() {
            return this.irGainProfileDTO;
        }

        public void setZAxisProfileDTO(ZAxisProfileDTO zAxisProfileDTO) {
            this.zAxisProfileDTO = zAxisProfileDTO;
        }

        public ZAxisProfileDTO getZAxisProfileDTO() {
            return this.zAxisProfileDTO;
        }

        public void setCalibrationProfileDTO(CalibrationProfileDTO calibrationProfileDTO) {
            this.calibrationProfileDTO = calibrationProfileDTO;
        }

        public CalibrationProfileDTO getCalibrationProfileDTO() {
            return this.calibrationProfileDTO;
        }
    }
}
