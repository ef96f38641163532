/*
 * Holds gun control entries per player, which XmlSerializer writes as repeated Players elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    public class GunControls
    {
        [XmlElement(ElementName = "Players")]
        public List<GunControlsPlayers> players;
    }
}
