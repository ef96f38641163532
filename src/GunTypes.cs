namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Gun type codes as stored in ColorProfileDTO.Type, which is also the item index of the gun
    /// type combo box ("BranoLix v1", "BranoLix v2", "Aimtrak Gun"). Compared with that byte
    /// directly, so these are constants rather than an enum.
    /// </summary>
    public static class GunTypes
    {
        public const byte configurationGunV2TypeLightShot = 1;
    }
}
