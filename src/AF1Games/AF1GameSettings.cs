using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility.AF1Games
{
    /// <summary>
    /// One game's settings as stored in XML.
    /// </summary>
    public class AF1GameSettings
    {

        [XmlElement(ElementName = "Name")]
        public string name;

        // https://stackoverflow.com/questions/1429326/c-sharp-xml-serializer-returns-an-empty-arraylist

        [XmlElement(ElementName = "Players")]
        public List<AF1GamePlayer> gamePlayers;

    }
}
