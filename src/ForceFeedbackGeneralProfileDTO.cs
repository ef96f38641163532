/*
 * Plain data holder for a force-feedback profile's settings, with every public field starting at a
 * fixed default.
 */
namespace BranoLix_v2_Pro_Utility
{
	public class ForceFeedbackGeneralProfileDTO
	{
		public string productName = "Aim-Force One";
		public byte shellColor = 0x0F;
		public byte buttonColor = 0x0F;
		public byte noseColor = 0x0F;
		public bool enableButtonFeedback = true;
		public bool enableRealtimeFeedback = true;
		public byte gunMode = 0x00;
		public byte player = 0x01;
		/// <summary>
		/// Firmware version is split into main and sub bytes, defaulting to 1.0.
		/// </summary>
		public byte firmwareMainVersion = 0x01;
		public byte firmwareSubVersion = 0x00;
	}
}
