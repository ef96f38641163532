/*
 * Holds Game entries for XML serialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    public class Mame
    {
        /// <summary>
        /// Each Game is written as a separate "Games" element, with no wrapping list element.
        /// </summary>
        [XmlElement("Games")]
        public List<Game> games = new List<Game>();
    }
}
