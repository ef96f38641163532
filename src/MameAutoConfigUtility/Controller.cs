using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    /// <summary>
    /// XML-mapped controller record with elements NAME and ID. The parameterless constructor is
    /// needed for XmlSerializer.
    /// </summary>
    public class Controller
    {
        [XmlElement(ElementName="NAME")]
        public string name;
        [XmlElement(ElementName="ID")]
        public string path;

        public Controller()
        {
        }
    }
}
