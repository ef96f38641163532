using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    /// <summary>Light Guns tab: live views, raw data, calibration and raw key decoding.</summary>
    [Collection("App")]
    public class ViewsTests
    {
        private readonly AppFixture app;

        public ViewsTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void ControlsViewLightsTheButtonsTheGunPresses()
        {
            DeviceSettingsDTO saved = TestForms.Save(this.app);
            this.app.Ui(() => this.app.Get<RadioButton>("radioButtonControlsView1").Checked = true);
            try
            {
                RawInputCaptureMouseControls slot = AppFixture.Get<RawInputCaptureMouseControls[]>(this.app.Get<RawInputCapture>("rawInputCapture"), "rawInputCaptureMouseControls")[0];
                // A device change lists the mice again; the view must still get the gun's input afterwards.
                Dialogs.DeviceChange(this.app);
                this.app.WaitFor(() => !this.app.Get<bool>("foundHidDevice"));
                // The trigger is the gun's left mouse button: a MAKE event lights it and fills player one's slot.
                AppFixture.Ws("press 1 trigger");
                this.app.WaitFor(() => this.app.Get<Button>("mouseLeftControlsButton").BackColor == Color.Green && slot.buttons[0]);
                AppFixture.Ws("release 1 trigger");
                this.app.WaitFor(() => this.app.Get<Button>("mouseLeftControlsButton").BackColor == Color.WhiteSmoke && !slot.buttons[0]);
                // The pedal is joystick button 6, read through DirectInput when its raw HID report comes.
                AppFixture.Ws("press 1 pedal");
                this.app.WaitFor(() => this.app.Get<Button>("joystick6ControlsButton").BackColor == Color.Green);
                AppFixture.Ws("release 1 pedal");
                this.app.WaitFor(() => this.app.Get<Button>("joystick6ControlsButton").BackColor == Color.WhiteSmoke);
                // Mouse Middle for the small button is written as 0x9A, and the gun then clicks the middle button.
                this.app.Ui(() =>
                {
                    this.app.Get<ComboBox>("comboBoxOnscreenSmallButton1").SelectedItem = "Mouse Middle";
                    this.app.Get<Button>("buttonHomeApplyChanges").PerformClick();
                });
                Assert.Equal("9a", TestForms.EepromHex(1).Substring(10, 2));
                AppFixture.Ws("press 1 small");
                this.app.WaitFor(() => this.app.Get<Button>("mouseMiddleControlsButton").BackColor == Color.Green && slot.buttons[2]);
            }
            finally
            {
                this.app.Ui(() => this.app.Get<RadioButton>("radioButtonGunView1").Checked = true);
                AppFixture.Ws("release 1 trigger");
                AppFixture.Ws("release 1 pedal");
                AppFixture.Ws("release 1 small");
                TestForms.Restore(this.app, saved);
            }
        }

        [Fact]
        public void SensorViewDrawsTheAimedPoint()
        {
            // Aim 16384,16384 is raw 255,255: drawn mirrored at 209,55 as a red cross 10 px wide.
            AppFixture.Ws("aim 1 16384 16384");
            this.app.Ui(() => this.app.Get<RadioButton>("radioButtonSensorView1").Checked = true);
            try
            {
                this.app.WaitFor(() =>
                {
                    Bitmap image = this.app.Get<PictureBox>("pictureBoxSensorView1").Image as Bitmap;
                    return image != null && image.GetPixel(214, 60).ToArgb() == Color.Red.ToArgb();
                });
            }
            finally
            {
                this.app.Ui(() => this.app.Get<RadioButton>("radioButtonGunView1").Checked = true);
                AppFixture.Ws("aim 1 32767 32767");
                this.app.WaitFor(() => !CoordinatesWorker._running);
            }
        }

        [Fact]
        public void RawDataTabShowsTheAimAndPointingOffScreen()
        {
            // The off-screen message compares with the first reading of the program's run: start as a fresh run would.
            CoordinatesWorker.outOfBounds = -1;
            AppFixture.Ws("aim 1 off");
            TabControl tabs = this.app.Get<TabControl>("tabControlGunConfiguration");
            this.app.Ui(() => tabs.SelectedTab = this.app.Get<TabPage>("tabRawData"));
            try
            {
                this.app.WaitFor(() => this.app.Get<TextBox>("textBoxRawDataCoordinateX").Text == "XXXX" && this.app.Get<TextBox>("textBoxRawDataCalStatus").Text == "Pointing Off Screen");
                // 16384 and 49151 of 65535 are 255 and 766 of the sensor's 0..1022.
                AppFixture.Ws("aim 1 16384 49151");
                this.app.WaitFor(() => this.app.Get<TextBox>("textBoxRawDataCoordinateX").Text == "255" && this.app.Get<TextBox>("textBoxRawDataCoordinateY").Text == "766" && this.app.Get<TextBox>("textBoxRawDataCalStatus").Text == "");
            }
            finally
            {
                this.app.Ui(() => tabs.SelectedTab = this.app.Get<TabPage>("tabControls"));
                AppFixture.Ws("aim 1 32767 32767");
                this.app.WaitFor(() => !CoordinatesWorker._running);
            }
        }

        [Fact]
        public void CalibrationRefreshShowsTheGunsEeprom()
        {
            byte[] ee = TestForms.Eeprom(1);
            this.app.Ui(() => this.app.Get<TabControl>("tabControlGunConfiguration").SelectedTab = this.app.Get<TabPage>("tabCalibration"));
            string[] boxes = { "textBoxRawDataCalTLX", "textBoxRawDataCalTLY", "textBoxRawDataCalTRX", "textBoxRawDataCalTRY", "textBoxRawDataCalBM" };
            this.app.Ui(() =>
            {
                foreach (string box in boxes)
                {
                    this.app.Get<TextBox>(box).Text = "";
                }
                this.app.Get<Button>("buttonCalibrationRefresh").PerformClick();
            });
            for (int i = 0; i < boxes.Length; i++)
            {
                Assert.Equal((ee[28 + 2 * i] << 8 | ee[29 + 2 * i]).ToString(), this.app.Ui(() => this.app.Get<TextBox>(boxes[i]).Text));
            }
            Assert.Equal(ee[39].ToString(), this.app.Ui(() => this.app.Get<TextBox>("textBoxRawDataCalUnk2").Text));
        }

        [Fact]
        public void StandardCalibrationStartsTheGunsRoutine()
        {
            this.app.Ui(() => this.app.Get<TabControl>("tabControlGunConfiguration").SelectedTab = this.app.Get<TabPage>("tabCalibration"));
            CalibrationAssistantForm assistant = TestForms.Open<CalibrationAssistantForm>(this.app, () => this.app.Get<Button>("buttonAdvancedCalibration").PerformClick());
            this.app.Ui(() =>
            {
                AppFixture.Get<RadioButton>(assistant, "traditionalCalibrationRadioButton").PerformClick();
                AppFixture.Get<Button>(assistant, "CalibrationButton").PerformClick();
            });
            Assert.Contains("calibrating=1", AppFixture.Ws("state 1"));
            this.app.Ui(() => AppFixture.Get<Button>(assistant, "closeButton").PerformClick());
            this.app.WaitFor(() => !assistant.Visible);
        }

        [Fact]
        public void EasyCalibrationWritesTheThreeShotsToTheGun()
        {
            DeviceSettingsDTO saved = TestForms.Save(this.app);
            // Joystick tracking and automatic gain, which calibration turns off while it runs.
            this.app.Ui(() =>
            {
                this.app.Get<ComboBox>("comboBoxTracking1").SelectedIndex = 1;
                this.app.Get<RadioButton>("radioButtonAutoGain1").Checked = true;
                this.app.Get<Button>("buttonHomeApplyChanges").PerformClick();
            });
            string before = TestForms.EepromHex(1);
            this.app.Ui(() => this.app.Get<TabControl>("tabControlGunConfiguration").SelectedTab = this.app.Get<TabPage>("tabCalibration"));
            CalibrationAssistantForm assistant = TestForms.Open<CalibrationAssistantForm>(this.app, () => this.app.Get<Button>("buttonAdvancedCalibration").PerformClick());
            FullScreenCalibrationForm full = TestForms.Open<FullScreenCalibrationForm>(this.app, () => AppFixture.Get<Button>(assistant, "CalibrationButton").PerformClick());
            try
            {
                // FormState: the calibration window covers the whole screen.
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, this.app.Ui(() => full.Bounds.Size));
                // The on-screen trigger is off while calibrating, so the small button (joystick button 1) shoots.
                Shoot(full, "bottomMiddle", 32767, 60000);
                Shoot(full, "upperLeftCorner", 6000, 6000);
                Shoot(full, "upperRightCorner", 59000, 6000);
                this.app.Form.BeginInvoke((Action)(() => AppFixture.Get<Button>(full, "ApplyAndRestartButton").PerformClick()));
                this.app.WaitFor(() => AppFixture.Get<Label>(full, "ShootingDirectionsLabel").Text == "Calibration Complete", 30000);
                // Top left 93,93, top right 920,93, bottom 935, unknown1 1, distance 0xA5 of the bottom shot.
                Assert.Equal("005d005d0398005d03a701a5", TestForms.EepromHex(1).Substring(56));
                // The controls and IR gain that calibration turned off are the gun's own again.
                Assert.Equal(before.Substring(8, 40), TestForms.EepromHex(1).Substring(8, 40));
                this.app.Form.BeginInvoke((Action)(() => AppFixture.Call(AppFixture.Get<Button>(full, "cancelCalibrationButton"), "OnDoubleClick", EventArgs.Empty)));
                this.app.WaitFor(() => !full.Visible && !assistant.Visible);
                // Leaving gives them back too.
                Assert.Equal(before.Substring(8, 40), TestForms.EepromHex(1).Substring(8, 40));
            }
            finally
            {
                AppFixture.Ws("aim 1 32767 32767");
                TestForms.Restore(this.app, saved);
            }
        }

        private void Shoot(FullScreenCalibrationForm full, string step, int x, int y)
        {
            this.app.WaitFor(() => AppFixture.Get<bool>(full, "finished"));
            AppFixture.Ws("aim 1 " + x + " " + y);
            AppFixture.Ws("press 1 small");
            AppFixture.Ws("release 1 small");
            this.app.WaitFor(() => AppFixture.Get<int>(full, step) == 1);
        }

        [Fact]
        public void KeyCaptureNamesTheRawKeys()
        {
            KeyboardCapture capture = TestForms.Open<KeyboardCapture>(this.app, () => AppFixture.Call(this.app.Form, "MameAutoConfigKeyboardPlayer1UpTextBox_Click", null, EventArgs.Empty));
            TextBox text = AppFixture.Get<TextBox>(capture, "KeyChangeTextBox");
            try
            {
                // Control is told left from right by its E0 flag, OEM names lose "OEM", the pipe key shows as BACKSLASH and
                // Alt, a system key, as LALT.
                foreach (string[] key in new[] { new[] { "LCONTROL", "LCONTROL" }, new[] { "0xBA", "SEMICOLON" }, new[] { "0xDC", "BACKSLASH" }, new[] { "0xA4", "LALT" } })
                {
                    AppFixture.Ws("key " + key[0]);
                    this.app.WaitFor(() => text.Text == key[1]);
                }
            }
            finally
            {
                this.app.Ui(() => AppFixture.Get<Button>(capture, "KeyChangeCancelButton").PerformClick());
            }
        }
    }

    /// <summary>Helpers shared by ViewsTests and DialogsTests.</summary>
    internal static class TestForms
    {
        /// <summary>Starts a click that opens a modal dialog on the UI thread, and returns the dialog once shown.</summary>
        public static T Open<T>(AppFixture app, Action click) where T : Form
        {
            app.Form.BeginInvoke(click);
            T form = null;
            app.WaitFor(() => (form = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(f => f.Visible)) != null);
            return form;
        }

        public static string EepromHex(int gun)
        {
            string state = AppFixture.Ws("state " + gun);
            return state.Substring(state.IndexOf(" eeprom=") + 8, 80);
        }

        public static byte[] Eeprom(int gun)
        {
            string hex = EepromHex(gun);
            return Enumerable.Range(0, 40).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }

        public static IHidDevice Gun(AppFixture app)
        {
            return app.Ui(() => app.Get<HidDeviceManager>("hidDeviceManager").getHidDevices(Players.One, DeviceTypes.aimtrak, DeviceTypes.configuration)[0]);
        }

        /// <summary>Reads player one's gun settings; a second read takes the gun's cache, which the program changes in place.</summary>
        public static DeviceSettingsDTO Save(AppFixture app)
        {
            IHidDevice gun = Gun(app);
            DeviceSettingsDTO saved = app.Ui(() => (DeviceSettingsDTO)gun.getEepromSettingsNoCache());
            app.Ui(() => gun.getEepromSettingsNoCache());
            return saved;
        }

        /// <summary>Writes saved settings back to player one's gun (waiting for it if it re-enumerates) and reloads the view.</summary>
        public static void Restore(AppFixture app, DeviceSettingsDTO saved)
        {
            app.WaitFor(() => app.Get<HidDeviceManager>("hidDeviceManager").getHidDevices(Players.One, DeviceTypes.aimtrak, DeviceTypes.configuration).Count > 0, 20000);
            IHidDevice gun = Gun(app);
            app.Ui(() => gun.setEepromSettings(saved));
            app.Call("playerSelected", Players.One);
        }
    }
}
