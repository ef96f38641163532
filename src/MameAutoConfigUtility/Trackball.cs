using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    /// <summary>
    /// XML mapping for a trackball controller's settings. Element names match the configuration
    /// file tags exactly, so renaming a field is safe but changing an ElementName breaks existing
    /// files.
    /// </summary>
    public class Trackball
    {
        [XmlElement(ElementName = "CONTROLLER")]
        public Controller controller;

        [XmlElement(ElementName = "AUTO_CONFIG")]
        public string autoConfig;

        [XmlElement(ElementName = "BUTTON_1")]
        public string button1;

        [XmlElement(ElementName = "BUTTON_2")]
        public string button2;

        [XmlElement(ElementName = "BUTTON_3")]
        public string button3;

        [XmlElement(ElementName = "BUTTON_4")]
        public string button4;

        [XmlElement(ElementName = "PEDAL_1")]
        public string pedal1;

        [XmlElement(ElementName = "PEDAL_2")]
        public string pedal2;
    }
}
