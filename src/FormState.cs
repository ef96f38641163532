using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Full-screen mode for the calibration forms. Maximize covers the whole primary screen with a
    /// borderless, top-most window, so its ClientSize is the screen size before it is shown.
    /// Restore puts back the border and top-most state that Maximize found, or the defaults of a
    /// normal window when a new FormState is used.
    /// </summary>
    public class FormState
    {
        private FormBorderStyle borderStyle = FormBorderStyle.Sizable;
        private bool topMost = false;

        public void Maximize(Form form)
        {
            borderStyle = form.FormBorderStyle;
            topMost = form.TopMost;
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopMost = true;
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = Screen.PrimaryScreen.Bounds;
            form.WindowState = FormWindowState.Maximized;
        }

        public void Restore(Form form)
        {
            form.WindowState = FormWindowState.Normal;
            form.TopMost = topMost;
            form.FormBorderStyle = borderStyle;
        }
    }
}
