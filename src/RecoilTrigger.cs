namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Every value, including Rate, is kept as text. Numeric parsing is left to whoever reads it.
    /// </summary>
    public class RecoilTrigger
    {
        [System.Xml.Serialization.XmlElement(ElementName = "OnScreen")]
        public string onScreen = null;
        [System.Xml.Serialization.XmlElement(ElementName = "OffScreen")]
        public string offScreen = null;
        [System.Xml.Serialization.XmlElement(ElementName = "RateType")]
        public string rateType = null;
        [System.Xml.Serialization.XmlElement(ElementName = "Rate")]
        public string rate = null;
    }
}
