using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Root of gamesettingsV2.xml: the per-game recoil settings, written as repeated Games
    /// elements with no wrapper, and the gun-control overrides of players One to Three. The list
    /// starts empty so Add works before any file is read.
    /// </summary>
    public class MameGameSettings
    {
        [XmlElement(ElementName = "Games")]
        public List<GameSettings> games = new List<GameSettings>();

        [XmlElement(ElementName = "GunControls")]
        public GunControls gunControls;
    }
}
