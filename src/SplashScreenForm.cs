using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Shown on its own thread by Form1.StartSplash while the main window loads. It has no
    /// handlers; KillSplashScreen closes it and ends its thread when the main window shows.
    /// </summary>
    public partial class SplashScreenForm : Form
    {
        public SplashScreenForm()
        {
            InitializeComponent();
        }
    }
}
