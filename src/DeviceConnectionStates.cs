namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// The connection status values of HidDeviceConnection (REMOVED_STATUS, ADDED_STATUS,
    /// CONNNECTED, DISCONNNECTED), cast to int where they are stored.
    /// </summary>
    public enum DeviceConnectionStates : int { Removed = HidDeviceConnection.REMOVED_STATUS, Added = HidDeviceConnection.ADDED_STATUS, Connected = HidDeviceConnection.CONNNECTED, ShutDown = HidDeviceConnection.DISCONNNECTED };
}
