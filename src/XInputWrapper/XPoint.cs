/*
 * Mutable pair of integer X and Y values; both start at 0.
 */
namespace BranoLix_v2_Pro_Utility.XInputWrapper {
    public class XPoint
    {
        public int X { get; set; }

        public int Y { get; set; }
    }
}
