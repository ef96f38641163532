namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Colour settings for one gun profile; each part colour is held as a single byte.
    /// </summary>
    public class ColorProfileDTO
    {
        public int ColorProfile;
        public byte Type;
        public byte Shell;
        public byte Nose;
        public byte Trigger;
        public byte SmallButton;
        public byte LargeButton;

        /// <summary>
        /// Editable unless cleared.
        /// </summary>
        public bool isEditable = true;

    }
}
