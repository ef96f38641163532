/*
 * XML-serializable game record: a name, ROM entries and outputs, each written as its own named
 * element.
 */
namespace BranoLix_v2_Pro_Utility
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class Game
    {
        [XmlElement(ElementName = "Name")]
        public string name;

        [XmlElement(ElementName = "Rom")]
        public List<string> roms = new List<string>();

        [XmlElement(ElementName = "Output")]
        public List<Output> output = new List<Output>();

    }
}
