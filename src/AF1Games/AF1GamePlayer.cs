using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility.AF1Games
{
	/// <summary>
	/// Recoil settings for one player within a game entry.
	/// </summary>
	public class AF1GamePlayer
	{

		[XmlElement(ElementName = "Player")]
		public string player;

		[XmlElement(ElementName = "Recoil")]
		public AF1GameRecoil recoil;
    }
}
