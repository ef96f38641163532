/*
 * Describes one keyboard layout as XML: four directions, six buttons, start, coin and two pedals,
 * each bound to a string element.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    public class Keyboard
    {
        /// <summary>
        /// Each value is stored as the element's text exactly as given; no key name is checked
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "UP")]
        public string up = null;
        [System.Xml.Serialization.XmlElement(ElementName = "DOWN")]
        public string down = null;
        [System.Xml.Serialization.XmlElement(ElementName = "LEFT")]
        public string left = null;
        [System.Xml.Serialization.XmlElement(ElementName = "RIGHT")]
        public string right = null;
        /// <summary>
        /// Buttons run from BUTTON_1 to BUTTON_6 only, so any further button element has no field
        /// and is ignored when the XML is read.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "BUTTON_1")]
        public string button1 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "BUTTON_2")]
        public string button2 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "BUTTON_3")]
        public string button3 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "BUTTON_4")]
        public string button4 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "BUTTON_5")]
        public string button5 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "BUTTON_6")]
        public string button6 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "START")]
        public string start = null;
        [System.Xml.Serialization.XmlElement(ElementName = "COIN")]
        public string coin = null;
        /// <summary>
        /// A null binding is left out of the written XML, and a missing element reads back as null,
        /// so a missing element and a null value are the same state.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PEDAL_1")]
        public string pedal1 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "PEDAL_2")]
        public string pedal2 = null;
    }
}
