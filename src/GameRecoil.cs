using System;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// One player's recoil for a game. enableSettings is RealTime, Controls, RealTime_Disabled or
    /// Controls_Disabled: RealTime drives recoil from the game's outputs (realTime), Controls from
    /// the gun's own buttons (recoilControls). Element names as in AF1GameRecoil, plus RealTime.
    /// </summary>
    public class GameRecoil
    {
        [XmlElement(ElementName = "Enable")]
        public String enableSettings;

        [XmlElement(ElementName = "Controls")]
        public RecoilControls recoilControls;

        [XmlElement(ElementName = "Power")]
        public String power;

        [XmlElement(ElementName = "RealTime")]
        public RecoilRealTime realTime;
    }
}
