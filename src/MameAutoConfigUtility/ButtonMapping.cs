/*
 * Declares XML-serialized containers that group Directional settings by input kind: Digital holds
 * KEYBOARDS and JOYSTICKS elements, and Analog holds LIGHTGUNS, TRACKBALLS, SPINNERS and
 * JOYSTICKS.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    public class Digital
    {
        [System.Xml.Serialization.XmlElement(ElementName = "KEYBOARDS")]
        public Directional keyboards = null;
        [System.Xml.Serialization.XmlElement(ElementName = "JOYSTICKS")]
        public Directional joysticks = null;
    }

    public class Analog
    {
        [System.Xml.Serialization.XmlElement(ElementName = "LIGHTGUNS")]
        public Directional lightGuns = null;
        [System.Xml.Serialization.XmlElement(ElementName = "TRACKBALLS")]
        public Directional trackballs = null;
        [System.Xml.Serialization.XmlElement(ElementName = "SPINNERS")]
        public Directional spinners = null;
        /// <summary>
        /// Both classes use the JOYSTICKS element name, so the two are told apart only by their
        /// parent element. A null field is left out when written and stays null when its element is
        /// missing on read.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "JOYSTICKS")]
        public Directional joysticks = null;
    }
}
