/*
 * Holds game settings entries, which XmlSerializer writes as repeated Games elements without a
 * wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility.AF1Games
{
    public class AF1CustomGameSettings
    {
        [XmlElement(ElementName = "Games")]
        public List<AF1GameSettings> games = new List<AF1GameSettings>();
    }
}
