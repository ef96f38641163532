using System;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Shows the product, sensor, firmware and player of the selected player's gun and of its
    /// Aim-Force One board, and offers the gun's factory reset. A null profile means that device
    /// is not connected or could not be read.
    /// </summary>
    public partial class Details : Form
    {
        private IHidDevice aimTrak;
        private bool factoryReset = false;

        public Details(Form1 parent, Players player, IHidDevice aimTrak, IHidDevice aimForceOne, InformationProfileDTO informationProfileDTO, ForceFeedbackGeneralProfileDTO forceFeedbackGeneralProfileDTO)
        {
            this.aimTrak = aimTrak;
            InitializeComponent();
            this.Text = "Details Player " + player;

            if (informationProfileDTO != null)
            {
                gunValuesLabel.Text = informationProfileDTO.productName + Environment.NewLine + informationProfileDTO.sensorType + Environment.NewLine + informationProfileDTO.firmwareVersion + Environment.NewLine + player;
            }
            if (aimForceOne != null && forceFeedbackGeneralProfileDTO != null)
            {
                aimForceOneValuesLabel.Text = forceFeedbackGeneralProfileDTO.productName + Environment.NewLine + forceFeedbackGeneralProfileDTO.firmwareMainVersion + "." + forceFeedbackGeneralProfileDTO.firmwareSubVersion + Environment.NewLine + (Players)forceFeedbackGeneralProfileDTO.player;
            }
            // Only a gun whose settings were read can be reset.
            factoryResetButton.Enabled = (aimTrak != null && informationProfileDTO != null);
        }

        /// <summary>
        /// True once the gun was reset to its factory settings, so the caller reads them back.
        /// </summary>
        public bool CheckIfFactoryRest()
        {
            return factoryReset;
        }

        private void factoryResetButton_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            factoryReset = aimTrak.factoryReset();
            Cursor.Current = Cursors.Default;
            this.Close();
        }

        private void closeButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
