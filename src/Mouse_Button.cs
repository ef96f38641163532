namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Button assignments of the built-in control profiles, cast to int for the ControlProfileDTO
    /// button fields.
    /// </summary>
    public enum Mouse_Button : int { BTN_NONE, BTN_TRIGGER, BTN_SHIFT, BTN_OPTION };
}
