/*
 * Holds one player's captured mouse state for a device id: button flags and positions, each
 * position starting at -1.
 */
namespace BranoLix_v2_Pro_Utility
{
    public class RawInputCaptureMouseControls
    {
        public HidDeviceId hidDeviceId;
        public Players player;
        public bool[] buttons;
        public int xPosition = -1;
        public int yPosition = -1;
        public int xPositionOnly = -1;
        public int yPositionOnly = -1;
    }
}
