/*
 * Maps one XML record of output settings onto fields: Mode and Delay are single strings, while
 * Rate, State and Data are lists filled from repeated elements of each name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    public class GameOutput
    {
        [XmlElement(ElementName = "Mode")]
        public string mode = null;
        /// <summary>
        /// Unlike State and Data, Rate starts null rather than as an empty list.
        /// </summary>
        [XmlElement(ElementName = "Rate")]
        public List<string> rate = null;
        [XmlElement(ElementName = "Delay")]
        public string delay = null;
        [XmlElement(ElementName = "State")]
        public List<string> outputState = new List<string>();
        [XmlElement(ElementName = "Data")]
        public List<string> outputData = new List<string>();
    }
}
