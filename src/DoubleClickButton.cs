using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Button with standard click and double click turned on, so DoubleClick events are raised.
    /// </summary>
    public class DoubleClickButton : Button
    {

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public DoubleClickButton()
        {
            // Enable the click and double click events
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
        }
        #endregion
    }
}
