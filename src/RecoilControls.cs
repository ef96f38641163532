/*
 * Maps the XML element Trigger onto its single RecoilTrigger field for XML serialization.
 */
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    public class RecoilControls
    {
        [XmlElement(ElementName = "Trigger")]
        public RecoilTrigger trigger;
    }
}
