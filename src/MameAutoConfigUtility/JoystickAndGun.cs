/*
 * Gives the XML shape of one player's joystick and gun bindings for XmlSerializer. Each public
 * field maps to a child element named by its XmlElement attribute, so a field can be renamed
 * without changing the file format, but changing an ElementName breaks reading existing files.
 * Joystick pairs each direction, button, start, coin and pedal binding with a second binding
 * stored under a "_2" element. Gun holds one binding per control. Bindings are free-form strings,
 * and an element missing from the file leaves its field null. The remapper's helpers treat that
 * null as "no binding".
 */
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    /// <summary>
    /// Primary bindings and their "_2" alternates are independent fields. Either may be null or
    /// empty, and nothing here keeps them in step.
    /// </summary>
    public class Joystick
    {
        /// <summary>
        /// The nested controller element identifies the device. The remapper compares
        /// controller.name with joystick names and controller.path with corrected mouse paths, so
        /// both must be stored exactly as those lists produce them.
        /// </summary>
        [XmlElement(ElementName = "CONTROLLER")]
        public Controller controller;
        /// <summary>
        /// A binding may contain '#', which MameRemapper.fix replaces with a device index when it
        /// builds an " OR " chain.
        /// </summary>
        [XmlElement(ElementName = "UP")]
        public string up;
        [XmlElement(ElementName = "UP_2")]
        public string up_2;
        [XmlElement(ElementName = "DOWN")]
        public string down;
        [XmlElement(ElementName = "DOWN_2")]
        public string down_2;
        [XmlElement(ElementName = "LEFT")]
        public string left;
        [XmlElement(ElementName = "LEFT_2")]
        public string left_2;
        [XmlElement(ElementName = "RIGHT")]
        public string right;
        [XmlElement(ElementName = "RIGHT_2")]
        public string right_2;
        [XmlElement(ElementName = "BUTTON_1")]
        public string button1;
        [XmlElement(ElementName = "BUTTON_1_2")]
        public string button1_2;
        [XmlElement(ElementName = "BUTTON_2")]
        public string button2;
        [XmlElement(ElementName = "BUTTON_2_2")]
        public string button2_2;
        [XmlElement(ElementName = "BUTTON_3")]
        public string button3;
        [XmlElement(ElementName = "BUTTON_3_2")]
        public string button3_2;
        [XmlElement(ElementName = "BUTTON_4")]
        public string button4;
        [XmlElement(ElementName = "BUTTON_4_2")]
        public string button4_2;
        [XmlElement(ElementName = "BUTTON_5")]
        public string button5;
        [XmlElement(ElementName = "BUTTON_5_2")]
        public string button5_2;
        [XmlElement(ElementName = "BUTTON_6")]
        public string button6;
        [XmlElement(ElementName = "BUTTON_6_2")]
        public string button6_2;
        [XmlElement(ElementName = "START")]
        public string start;
        [XmlElement(ElementName = "START_2")]
        public string start_2;
        [XmlElement(ElementName = "COIN")]
        public string coin;
        [XmlElement(ElementName = "COIN_2")]
        public string coin_2;
        /// <summary>
        /// Pedal bindings containing "AXIS" are turned into analog controls by
        /// getAnalogPedalControl, which strips "_SWITCH". Other pedal bindings stay digital.
        /// </summary>
        [XmlElement(ElementName = "PEDAL_1")]
        public string pedal1;
        [XmlElement(ElementName = "PEDAL_1_2")]
        public string pedal1_2;
        [XmlElement(ElementName = "PEDAL_2")]
        public string pedal2;
        [XmlElement(ElementName = "PEDAL_2_2")]
        public string pedal2_2;
    }

    /// <summary>
    /// Gun has no alternate "_2" elements and no directions or pedals, because its position is not
    /// stored as a binding here.
    /// </summary>
    public class Gun
    {
        [XmlElement(ElementName = "BUTTON_1")]
        public string button1;
        [XmlElement(ElementName = "BUTTON_2")]
        public string button2;
        [XmlElement(ElementName = "BUTTON_3")]
        public string button3;
        [XmlElement(ElementName = "BUTTON_4")]
        public string button4;
        [XmlElement(ElementName = "START")]
        public string start;
        [XmlElement(ElementName = "COIN")]
        public string coin;
    }
}
