using System;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility.AF1Games
{
    /** This class is use to create the Recoil Trigger fewer and off */
    public class AF1RecoilTrigger
    {
        [XmlElement(ElementName = "OnScreen")]
        public String onScreen;

        [XmlElement(ElementName = "OffScreen")]
        public String offScreen;

        [XmlElement(ElementName = "RateType")]
        public String rateType;


        [XmlElement(ElementName = "Rate")]
        public String rate;
    }
}
