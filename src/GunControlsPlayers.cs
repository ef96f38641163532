using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Per-player gun settings mapped to XML elements. All values are kept as strings, so the
    /// serializer does no number or bool parsing.
    /// </summary>
    public class GunControlsPlayers
    {
        [XmlElement(ElementName="Player")]
        public string player;
        [XmlElement(ElementName="Enable")]
        public string enableSettings;
        [XmlElement(ElementName = "OnScreenTrigger")]
        public string OnscreenTrigger;
        [XmlElement(ElementName="OffScreenTrigger")]
        public string OffscreenTrigger;
        [XmlElement(ElementName = "OnScreenSmallButton")]
        public string OnscreenSmallButton;
        [XmlElement(ElementName = "OffScreenSmallButton")]
        public string OffscreenSmallButton;
        [XmlElement(ElementName = "OnScreenLargeButton")]
        public string OnscreenLargeButton;
        [XmlElement(ElementName = "OffScreenLargeButton")]
        public string OffscreenLargeButton;
        [XmlElement(ElementName="OnScreenTriggerCalibration")]
        public string TriggerCalOnscreen;
        [XmlElement(ElementName = "OffScreenTriggerCalibration")]
        public string TriggerCalOffscreen;
        [XmlElement(ElementName = "OnScreenSmallButtonCalibration")]
        public string SmallButtonCalOnscreen;
        [XmlElement(ElementName = "OffScreenSmallButtonCalibration")]
        public string SmallButtonCalOffscreen;
        [XmlElement(ElementName = "OnScreenLargeButtonCalibration")]
        public string LargeButtonCalOnscreen;
        [XmlElement(ElementName = "OffScreenLargeButtonCalibration")]
        public string LargeButtonCalOffscreen;
        [XmlElement(ElementName = "CalibrationDelay")]
        public string CalDelay;
        [XmlElement(ElementName = "Tracking")]
        public string Tracking;

    }
}
