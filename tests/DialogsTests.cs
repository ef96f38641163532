using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    /// <summary>Details and factory reset, the profile manager and the gun ID dialog's rules.</summary>
    [Collection("App")]
    public class DialogsTests
    {
        private readonly AppFixture app;

        public DialogsTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void DetailsShowsTheGunAndFactoryResetWritesTheDefaults()
        {
            DeviceSettingsDTO saved = TestForms.Save(this.app);
            Details details = TestForms.Open<Details>(this.app, () => this.app.Get<Button>("buttonGunDetails1").PerformClick());
            try
            {
                Assert.Equal("BranoLix\nAimtrak\n9.2\nOne", this.app.Ui(() => AppFixture.Get<Label>(details, "gunValuesLabel").Text).Replace("\r", ""));
                this.app.Form.BeginInvoke((Action)(() => AppFixture.Get<Button>(details, "factoryResetButton").PerformClick()));
                this.app.WaitFor(() => !details.Visible);
                // getDefaultSettings from byte 4: on-screen Enter, left, right, X; off-screen Space, middle, A, X (each with the
                // large button's calibration bit); gain low, cal delay 0, Z-axis continuous; firmware kept; recoil 140; colours; calibration.
                Assert.Equal("989091958f8f8f04" + "999293958f8f8f04" + "04050a92" + "8c000010" + "01620282037a029600e601a5", TestForms.EepromHex(1).Substring(8));
                // The form reads the new settings back: the on-screen trigger shows Enter (index 0; the gun had left mouse).
                Assert.Equal(0, this.app.Ui(() => this.app.Get<ComboBox>("comboBoxOnscreenTrigger1").SelectedIndex));
            }
            finally
            {
                TestForms.Restore(this.app, saved);
            }
        }

        [Fact]
        public void DetailsOfAPlayerWithoutAGunOffersNoReset()
        {
            WithPlayerThree(() =>
            {
                Details details = TestForms.Open<Details>(this.app, () => AppFixture.Call(this.app.Form, "buttonDetails"));
                Assert.False(this.app.Ui(() => AppFixture.Get<Button>(details, "factoryResetButton").Enabled));
                this.app.Ui(() => AppFixture.Get<Button>(details, "closeButton").PerformClick());
            });
        }

        [Fact]
        public void SetGunDialogOffersTheConnectedGunsAndCancelChangesNothing()
        {
            WithPlayerThree(() =>
            {
                SetGunForPlayerForm dialog = TestForms.Open<SetGunForPlayerForm>(this.app, () => this.app.Get<Button>("buttonSetGunId1").PerformClick());
                Button[] slots = this.app.Ui(() => dialog.Controls.OfType<Button>().Where(b => b.Text.StartsWith("Player ")).ToArray());
                Assert.Equal(new[] { "Player 1" }, this.app.Ui(() => slots.Where(b => b.Enabled).Select(b => b.Text).ToArray()));
                this.app.Ui(() =>
                {
                    slots.First(b => b.Enabled).PerformClick();
                    AppFixture.Get<Button>(dialog, "SetGunCancelChangesButton").PerformClick();
                });
                this.app.WaitFor(() => !dialog.Visible);
                Assert.Equal(Players.Unset, this.app.Ui(() => dialog.getSelectedPlayer()));
                Assert.Contains("ok player=1 ", AppFixture.Ws("state 1"));
            });
        }

        [Fact]
        public void ControlsMenuOpensTheProfileManager()
        {
            this.app.Ui(() => this.app.Get<TabControl>("tabControlGunConfiguration").SelectedTab = this.app.Get<TabPage>("tabControls"));
            ProfileMenuForm menu = TestForms.Open<ProfileMenuForm>(this.app, () => this.app.Get<Button>("controlsHamburgerButton").PerformClick());
            Assert.Equal("Controls - Custom Profile Manager", this.app.Ui(() => AppFixture.Get<Label>(menu, "CustomProfileManagerLabel").Text));
            this.app.Ui(() => menu.Close());
            this.app.WaitFor(() => !menu.Visible);
        }

        /// <summary>Runs a check with player three (who has no gun) selected, then selects player one again.</summary>
        private void WithPlayerThree(Action check)
        {
            this.app.Ui(() => this.app.Get<RadioButton>("radioButtonPlayerThree1").Checked = true);
            try
            {
                check();
            }
            finally
            {
                this.app.Ui(() => this.app.Get<RadioButton>("radioButtonPlayerOne1").Checked = true);
            }
        }
    }
}
