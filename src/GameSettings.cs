/*
 * XML-serializable per-game settings: a name plus a list of players.
 */
namespace BranoLix_v2_Pro_Utility
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public class GameSettings
    {
        [XmlElement(ElementName = "Name")]
        public string name;

        [XmlElement(ElementName = "Players")]
        public List<GamePlayer> gamePlayers;
    }
}
