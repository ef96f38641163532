using System.Collections.Generic;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Each GameOutput serializes as a repeated Output element. The list starts empty, not null.
    /// </summary>
    public class RecoilRealTime
    {
        [XmlElement(ElementName = "Output")]
        public List<GameOutput> output;

        public RecoilRealTime()
        {
            output = new List<GameOutput>();
        }
    }


    /// <summary>
    /// Holds the currently chosen RecoilControls. It is not set by its constructor.
    /// </summary>
    class SelectedRecoilControls
    {
        public RecoilControls recoilControls;
        public SelectedRecoilControls()
        {
        }
    }
}
