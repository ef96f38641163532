/*
 * Pairs a GameRecoil with an output index that starts at -1, outside any list range.
 */
namespace BranoLix_v2_Pro_Utility
{
    internal class SelectedRecoilOutput
    {
        public GameRecoil gameRecoil;
        public int gameOutputSelectedIndex = -1;
    }
}
