using Microsoft.VisualBasic.ApplicationServices;

namespace BranoLix_v2_Pro_Utility
{
    public class SingleInstanceController : WindowsFormsApplicationBase
    {
        public SingleInstanceController()
        {
            // Set whether the application is single instance
            IsSingleInstance = true;
            // When a second launch is attempted, this event fires in the instance already running
            // and no new form is created.
            StartupNextInstance += new StartupNextInstanceEventHandler(this_StartupNextInstance);
        }

        // Bring the running instance to the front when another instance starts
        private void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
        {
            Form1 form = MainForm as Form1;
            // Setting TopMost on and then off brings the window to the front without leaving it
            // always on top.
            form.TopMost = true;
            form.TopMost = false;
            form.Show();
        }

        // Create the first instance of your application
        protected override void OnCreateMainForm()
        {
            MainForm = new Form1();
        }
    }
}
