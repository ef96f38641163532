/*
 * Maps a recoil XML element to public fields for XmlSerializer; Enable and Power stay raw strings,
 * while Controls becomes a nested object.
 */
using System;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility.AF1Games
{
    public class AF1GameRecoil
    {
        [XmlElement(ElementName = "Enable")]
        public String enableSettings;

        [XmlElement(ElementName = "Controls")]
        public AF1RecoilControls recoilControls;

        [XmlElement(ElementName = "Power")]
        public String power;
    }
}
