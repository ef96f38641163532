/*
 * Classes that XmlSerializer maps to upper-case XML elements for auto-configuration: Directional
 * has one flag per input kind, each false by default, and Advanced groups an analog and a digital
 * section.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Management;
using System.Web.UI;

namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    public class Directional
    {
        [XmlElement(ElementName = "DIAL")]
        public bool dial = false;
        [XmlElement(ElementName = "PADDLE")]
        public bool paddle = false;
        [XmlElement(ElementName = "AD_STICK")]
        public bool adStick = false;
        [XmlElement(ElementName = "JOYSTICK")]
        public bool joystick = false;
        [XmlElement(ElementName = "TRACK")]
        public bool track = false;
        [XmlElement(ElementName = "LIGHTGUN")]
        public bool lightgun = false;
    }

    public class Advanced
    {
        /// <summary>
        /// Both fields start null, and XmlSerializer leaves out an element for a null field when
        /// writing.
        /// </summary>
        [XmlElement(ElementName = "ANALOG")]
        public Analog analog;
        [XmlElement(ElementName = "DIGITAL")]
        public Digital digital;
    }
}
