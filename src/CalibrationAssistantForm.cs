/*
 * Shows a dialog that describes the primary display and starts one of two calibrations for one
 * player's device. The constructor takes the first device the manager returns for the player and
 * fills the display fields from the primary screen. Easy mode opens a maximized full-screen
 * calibration form modally, keeps the profile it returns and closes this dialog. Standard mode
 * asks the device to run its own calibration instead. The radio handlers switch between a taller
 * easy layout and a shorter standard one, and buttonClick passes button presses to the full-screen
 * form while it is open.
 */
using BranoLix_v2_Pro_Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public partial class CalibrationAssistantForm : Form
    {
        /// <summary>
        /// Holds the bounds of every attached screen, in Screen.AllScreens order.
        /// </summary>
        List<Rectangle> rectList = new List<Rectangle>();

        private IHidDevice playerHidDevice;

        private CalibrationProfileDTO calibrationProfileDTO;

        private FullScreenCalibrationForm fullScreenCalibration;

        private HidDeviceManager hidDeviceManager;

        private Players playerEnum;

        public CalibrationAssistantForm(HidDeviceManager hidDeviceManager, Players playerEnum)
        {
            this.hidDeviceManager = hidDeviceManager;
            this.playerEnum = playerEnum;

            List<IHidDevice> hidDevices = hidDeviceManager.getHidDevices(playerEnum, BranoLix_v2_Pro_Utility.DeviceTypes.aimtrak, BranoLix_v2_Pro_Utility.DeviceTypes.configuration); 
            // The manager must return at least one device for this player, because indexing an
            // empty list throws.
            playerHidDevice = hidDevices[0];
            InitializeComponent();
            this.easyCalibrationRadioButton.Text = "Easy" + Environment.NewLine + "Calibration";

            foreach (Screen scrn in Screen.AllScreens)
            {
                rectList.Add(scrn.Bounds);
                if (scrn.Primary)
                {
                    displayTextBox.Text = scrn.DeviceName;

                    // Integer division truncates, so sizes close to a ratio also match, and the
                    // tests run in this order. For 1920x1080 both sides are 120, giving 16:9. For
                    // 1920x1200 the 16:9 test compares 120 with 133, then the 16:10 test compares
                    // 120 with 120. For 1024x768 both 16-based tests fail, and 4:3 matches at 256.
                    if (scrn.Bounds.Width / 16 == scrn.Bounds.Height / 9)
                    {
                        displayAspectRatioTextBox.Text = "16:9";
                        comboBox1.Items.Add("16:9 (Fullscreen)");
                    }
                    else if (scrn.Bounds.Width / 16 == scrn.Bounds.Height / 10)
                    {
                        displayAspectRatioTextBox.Text = "16:10";
                        comboBox1.Items.Add("16:10 (Fullscreen)");
                    }
                    else if (scrn.Bounds.Width / 4 == scrn.Bounds.Height / 3)
                    {
                        displayAspectRatioTextBox.Text = "4:3";
                        comboBox1.Items.Add("4:3 (Fullscreen)");
                    }
                    else if (scrn.Bounds.Width / 5 == scrn.Bounds.Height / 4)
                    {
                        displayAspectRatioTextBox.Text = "5:4";
                        comboBox1.Items.Add("5:4 (Fullscreen)");
                    }
                    else
                    {
                        displayAspectRatioTextBox.Text = "Unknown";
                        comboBox1.Items.Add("Fullscreen");
                    }
                    // Only the one entry added above is ever in the list, so index 0 selects it.
                    comboBox1.SelectedIndex = 0;
                    displayDimensionsTextBox.Text = scrn.Bounds.Width + ", " + scrn.Bounds.Height;
                }
            }
        }

        public void buttonClick()
        {

            // A press is dropped unless a full-screen form exists and is still showing.
            if (fullScreenCalibration != null && fullScreenCalibration.Visible)
            {
                fullScreenCalibration.buttonClick();
            }

        }

        /// <summary>
        /// Stays null until an easy calibration finishes, because standard calibration never sets
        /// it.
        /// </summary>
        public CalibrationProfileDTO getCalibrationProfile()
        {
            return calibrationProfileDTO;
        }

        private void CalibrationButton_Click(object sender, EventArgs e)
        {
            if (easyCalibrationRadioButton.Checked)
            {
                fullScreenCalibration = new FullScreenCalibrationForm(hidDeviceManager, playerEnum);
                FormState formState = new FormState();
                formState.Maximize(fullScreenCalibration);
                fullScreenCalibration.startCoordinatesThread(0); ;
                // ShowDialog blocks until the full-screen form closes, so the profile is read only
                // after calibration has ended.
                fullScreenCalibration.ShowDialog();
                calibrationProfileDTO = fullScreenCalibration.getCalibrationProfile();
                this.Close();
            }
            else
            {
                // This dialog stays open, and no profile is stored.
                playerHidDevice.startCalibration();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            this.Close();
        }

        /// <summary>
        /// Restores the designer's starting layout and its fixed 283x324 size. Setting the same
        /// minimum and maximum size stops the user from resizing the dialog.
        /// </summary>
        private void easyCalibrationRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.calibrationSettingsGroupBox.Visible = true;
            this.CalibrationButton.Text = "Start Easy Calibration";
            this.MinimumSize = new Size(283, 324);
            this.MaximumSize = new Size(283, 324);
            this.Size = new Size(283, 324);
            this.CalibrationButton.Location = new System.Drawing.Point(12, 234);
            this.closeButton.Location = new System.Drawing.Point(201, 234);
        }

        /// <summary>
        /// Hides the settings group and moves both buttons up to y 171, where that group began. The
        /// fixed height shrinks from 324 to 260.
        /// </summary>
        private void traditionalCalibrationRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.calibrationSettingsGroupBox.Visible = false;
            this.CalibrationButton.Text = "Start Standard Calibration";
            this.MinimumSize = new Size(283, 260);
            this.MaximumSize = new Size(283, 260);
            this.Size = new Size(283, 260);
            this.CalibrationButton.Location = new System.Drawing.Point(12, 171);
            this.closeButton.Location = new System.Drawing.Point(201, 171);
        }
    }
}
