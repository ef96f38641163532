/*
 * Binds an XML element holding a Player string and a nested Recoil element.
 */
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    public class GamePlayer
    {
        [XmlElement(ElementName = "Player")]
        public string player;

        [XmlElement(ElementName = "Recoil")]
        public GameRecoil recoil;
    }
}
