/*
 * Holds two string lists that XmlSerializer writes as repeated State and Data elements with no
 * wrapping element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    public class Output
    {
        /// <summary>
        /// Starts empty, so the list is never null even when no State elements are read.
        /// </summary>
        [XmlElement(ElementName = "State")]
        public List<string> outputState = new List<string>();

        [XmlElement(ElementName = "Data")]
        public List<string> outputData = new List<string>();
    }
}
