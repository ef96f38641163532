/*
 * Declares a public class that holds no fields, methods or state.
 */
namespace BranoLix_v2_Pro_Utility
{
    public class CoordinatesThread
    {
    }
}
