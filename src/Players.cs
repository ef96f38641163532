namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// One to Eight are 1 to 8, because (int)player - 1 indexes the per-player arrays. Unset is 0
    /// and stands for a device that has no player yet.
    /// </summary>
    public enum Players : int { Unset = 0, One = 1, Two = 2, Three = 3, Four = 4, Five = 5, Six = 6, Seven = 7, Eight = 8 };
}
