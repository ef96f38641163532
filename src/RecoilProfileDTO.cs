/*
 * Holds a recoil profile number, its strength and an editable flag.
 */
namespace BranoLix_v2_Pro_Utility
{
    public class RecoilProfileDTO
    {
        public int recoilProfile = 0;
        public int recoilStrength = 0;
        public bool isEditable = true;
    }
}
