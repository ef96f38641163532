/*
 * Groups one player's optional input devices for XML serialization. Each field is written as an
 * upper-case element such as GUN, and fields left null produce no element.
 */
using System.Xml;
using System.Xml.Serialization;


namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    public class Player
    {

        [XmlElement(ElementName = "GUN")]
        public Gun gun;

        [XmlElement(ElementName = "TRACKBALL")]
        public Trackball trackball;

        [XmlElement(ElementName = "SPINNER")]
        public Spinner spinner;

        [XmlElement(ElementName = "KEYBOARD")]
        public Keyboard keyboard;

        [XmlElement(ElementName = "JOYSTICK")]
        public Joystick joystick;

    }
}
