/*
 * Event data pairing a controller's current XInput state with its previous state.
 */
using System;

namespace BranoLix_v2_Pro_Utility.XInputWrapper
{
    public class XboxControllerStateChangedEventArgs : EventArgs
    {
        public XInputState CurrentInputState { get; set; }
        public XInputState PreviousInputState { get; set; }
    }
}
