/*
 * XML-serializable records that pair an XInput controller name with a DInput name and a list of
 * player numbers, held separately for wireless and wired controllers.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using BranoLix_v2_Pro_Utility.XInputWrapper;

namespace BranoLix_v2_Pro_Utility {
    public class XInputPlayerEnumeration {
        [XmlElement(ElementName = "XInput")]
        public string XInputName;
        [XmlElement(ElementName = "DInput")]
        public string dInputName;
        /// <summary>
        /// Serialized as repeated Mapped elements, one per integer in the list.
        /// </summary>
        [XmlElement(ElementName = "Mapped")]
        public List<int> dInputPlayerEnumeration;
    }

    public class XInputToDInputMapped {
        [XmlElement(ElementName = "Wireless")]
        public XInputPlayerEnumeration Wireless;
        [XmlElement(ElementName = "Wired")]
        public XInputPlayerEnumeration Wired;
    }
}
