/*
 * XmlSerializer maps this data holder to and from XML. Each public field becomes an element named
 * by its attribute: a nested CONTROLLER object, an AXIS string, four BUTTON strings and two PEDAL
 * strings.
 */
using System.Xml;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    public class Spinner
    {
        [XmlElement(ElementName = "CONTROLLER")]
        public Controller controller;

        [XmlElement(ElementName="AXIS")]
        public string axis;

        [XmlElement(ElementName="BUTTON_1")]
        public string button1;

        [XmlElement(ElementName="BUTTON_2")]
        public string button2;

        [XmlElement(ElementName="BUTTON_3")]
        public string button3;

        [XmlElement(ElementName="BUTTON_4")]
        public string button4;

        [XmlElement(ElementName="PEDAL_1")]
        public string pedal1;

        [XmlElement(ElementName="PEDAL_2")]
        public string pedal2;
    }
}
