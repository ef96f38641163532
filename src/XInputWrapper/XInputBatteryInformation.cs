using System.Runtime.InteropServices;

namespace BranoLix_v2_Pro_Utility.XInputWrapper
{
	/// <summary>
	/// Structure used by <see cref="XInput"/> to store battery information.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct XInputBatteryInformation
	{
		/// <summary>
		/// Indicates the type of battery. 
		/// </summary>
		[MarshalAs(UnmanagedType.I1), FieldOffset(0)]
		public byte BatteryType;

		/// <summary>
		/// Indicates the relative charge of the battery.
		/// </summary>
		[MarshalAs(UnmanagedType.I1), FieldOffset(1)]
		public byte BatteryLevel;

		/// <summary>
		/// Returns a user-readable string for this instance.
		/// </summary>
		/// <returns>
		/// Returns a human-readable string for this instance.
		/// </returns>
		public override string ToString()
		{
			// Values with no matching enum member are formatted as their number.
			return string.Format("{0} {1}", (BatteryTypes)this.BatteryType, (BatteryLevel)this.BatteryLevel);
		}
	}
}
