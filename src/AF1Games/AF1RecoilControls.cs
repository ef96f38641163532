/*
 * Maps the XML element Trigger onto its single AF1RecoilTrigger field for XML serialization.
 */
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility.AF1Games
{
    public class AF1RecoilControls
    {
        [XmlElement(ElementName = "Trigger")]
        public AF1RecoilTrigger trigger;
    }
}
