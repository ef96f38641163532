/*
 * Empty class with only a parameterless constructor and no state.
 */
namespace BranoLix_v2_Pro_Utility
{
    public class CameraImageDTO
    {
        public CameraImageDTO()
        {
            
        }
    }
}
