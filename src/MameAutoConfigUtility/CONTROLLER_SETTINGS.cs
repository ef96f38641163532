/*
 * Defines the XML shape of the controller settings: six player slots written as PLAYER_1 to
 * PLAYER_6, followed by an ADVANCED section.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    public class CONTROLLER_SETTINGS
    {
        /// <summary>
        /// Every slot starts null, and XmlSerializer leaves it null when the matching element is
        /// missing, so code that reads a player must check for null first.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PLAYER_1")]
        public Player player1 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "PLAYER_2")]
        public Player player2 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "PLAYER_3")]
        public Player player3 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "PLAYER_4")]
        public Player player4 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "PLAYER_5")]
        public Player player5 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "PLAYER_6")]
        public Player player6 = null;
        [System.Xml.Serialization.XmlElement(ElementName = "ADVANCED")]
        public Advanced advanced = null;
    }
}
