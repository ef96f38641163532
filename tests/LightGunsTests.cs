using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    /// <summary>Light Guns tab: player selection, gun ID, the settings pages, apply, cancel and hot-plug.</summary>
    [Collection("App")]
    public class LightGunsTests
    {
        private readonly AppFixture app;

        public LightGunsTests(AppFixture app)
        {
            this.app = app;
        }

        private List<IHidDevice> Devices(Players player, DeviceTypes type)
        {
            return this.app.Ui(() => this.app.Get<HidDeviceManager>("hidDeviceManager").getHidDevices(player, type, DeviceTypes.configuration));
        }

        /// <summary>One field of the stand-in's `state N` reply, e.g. "player" or "eeprom".</summary>
        private static string State(int gun, string field)
        {
            return AppFixture.Ws("state " + gun).Split(' ').First(w => w.StartsWith(field + "=")).Substring(field.Length + 1);
        }

        /// <summary>Waits for the hot-plug poll to see this many guns for the player; after an unplug it opens nothing new until its grey list clears.</summary>
        private void WaitForGuns(Players player, int count)
        {
            this.app.WaitFor(() => this.app.Get<HidDeviceManager>("hidDeviceManager").getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration).Count == count, 30000);
        }

        private void Select(string radio)
        {
            this.app.Ui(() =>
            {
                this.app.Get<RadioButton>(radio).Checked = true;
            });
        }

        /// <summary>Shows player one's applied device values again, as selecting the player does.</summary>
        private void Reselect()
        {
            Select("radioButtonPlayerOne1");
            this.app.Call("playerSelected", Players.One);
            Assert.False(this.app.Ui(() => this.app.Get<Button>("buttonHomeApplyChanges").Enabled));
        }

        private bool HasTab(string page)
        {
            return this.app.Ui(() => this.app.Get<TabControl>("tabControlGunConfiguration").TabPages.Contains(this.app.Get<TabPage>(page)));
        }

        /// <summary>Clicks a button that opens a modal dialog of exactly this type, and returns the dialog once shown.</summary>
        private Form OpenDialog(Type type, string button)
        {
            this.app.Form.BeginInvoke((Action)(() => this.app.Get<Button>(button).PerformClick()));
            Form form = null;
            this.app.WaitFor(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == type && f.Visible)) != null);
            return form;
        }

        private void Pick(Form dialog, string slot)
        {
            this.app.Ui(() =>
            {
                ((Button)dialog.Controls[slot]).PerformClick();
                ((Button)dialog.Controls["SetGunApplyChangesButton"]).PerformClick();
            });
        }

        [Fact]
        public void SelectingAPlayerShowsTheirGunAndSetsTheBoardsPlayer()
        {
            // The board's general profile claims Player Two: selecting Player One writes 1 back.
            IHidDevice board = Devices(Players.One, DeviceTypes.aimForceOne)[0];
            DeviceAimForceOneSettingsDTO settings = this.app.Ui(() => (DeviceAimForceOneSettingsDTO)board.getEepromSettingsNoCache());
            settings.getForceFeedbackGeneralProfileDTO().player = 2;
            this.app.Ui(() => board.setEepromSettings(settings));
            Assert.Equal("02", State(1, "board_eeprom").Substring(32, 2));

            Select("radioButtonPlayerThree1");
            Assert.Equal("Player Three", this.app.Ui(() => this.app.Get<Label>("labelPlayerTitle1").Text));
            Assert.Equal("Set Gun ID Player Three", this.app.Ui(() => this.app.Get<Button>("buttonSetGunId1").Text));
            Assert.False(this.app.Ui(() => this.app.Get<TabControl>("tabControlGunConfiguration").Visible || this.app.Get<PictureBox>("pictureBoxGunView1").Visible));

            Select("radioButtonPlayerOne1");
            Assert.Equal("Player One", this.app.Ui(() => this.app.Get<Label>("labelPlayerTitle1").Text));
            Assert.Equal("Change Gun ID Player One", this.app.Ui(() => this.app.Get<Button>("buttonSetGunId1").Text));
            Assert.True(this.app.Ui(() => this.app.Get<PictureBox>("pictureBoxGunView1").Visible));
            Assert.Equal("01", State(1, "board_eeprom").Substring(32, 2));
            // The pages follow the gun's EEPROM; its own Recoil page is left out beside a board.
            Assert.True(HasTab("tabControls") && HasTab("tabIRGain") && HasTab("tabZAxis") && HasTab("tabColors"));
            Assert.False(HasTab("tabRecoil"));
            // The gun's factory buttons: 0x98, 0x99 mouse left and right; 0x90-0x93 joystick buttons 1-4.
            Assert.Equal(new[] { "Mouse Left", "Mouse Right", "Joy Button 1", "Joy Button 3", "Joy Button 2", "Joy Button 4" }, this.app.Ui(() =>
                new[] { "OnscreenTrigger1", "OffscreenTrigger1", "OnscreenSmallButton1", "OffscreenSmallButton1", "OnscreenLargeButton1", "OffscreenLargeButton1" }.Select(c => this.app.Get<ComboBox>("comboBox" + c).Text).ToArray()));
            // EEPROM byte 20 = 0x04 (low gain), byte 22 = 0x0A (manual gain, continuous Z-axis).
            Assert.True(this.app.Ui(() => this.app.Get<RadioButton>("radioButtonManualGain1").Checked && this.app.Get<TrackBar>("trackBarIRGain1").Value == 3 && this.app.Get<RadioButton>("radioButtonZAxisContinuous1").Checked));
        }

        [Fact]
        public void ChangeGunIdMovesTheGunToAnotherPlayerAndSetGunIdBringsItBack()
        {
            Reselect();
            try
            {
                Form dialog = OpenDialog(typeof(UnsetGunForPlayerForm), "buttonSetGunId1");
                Assert.Equal("Change Gun ID Player One", this.app.Ui(() => dialog.Text));
                Assert.False(this.app.Ui(() => dialog.Controls["SetGunForPlayerOneButton"].Enabled));
                Pick(dialog, "SetGunForPlayerTwoButton");
                // Gun and board received 0x52 and came back as PIDs 1602 and 0082; the view follows them to Player Two.
                WaitForGuns(Players.Two, 1);
                Assert.True(this.app.Ui(() => this.app.Get<RadioButton>("radioButtonPlayerTwo1").Checked));
                Assert.Equal("2", State(1, "player"));
                Assert.Equal("2", State(1, "board_player"));
                Assert.Empty(Devices(Players.One, DeviceTypes.aimtrak));

                // Player One has no gun now: the button offers Set, and only gun 2 can be picked once the 10 s lock is over.
                Select("radioButtonPlayerOne1");
                Assert.Equal("Set Gun ID Player One", this.app.Ui(() => this.app.Get<Button>("buttonSetGunId1").Text));
                this.app.WaitFor(() => this.app.Get<List<Players>>("playerChangesInProgress").Count == 0, 20000);
                dialog = OpenDialog(typeof(SetGunForPlayerForm), "buttonSetGunId1");
                Assert.Equal("Set Gun ID Player One", this.app.Ui(() => dialog.Text));
                Assert.False(this.app.Ui(() => dialog.Controls["SetGunForPlayerThreeButton"].Enabled));
                Pick(dialog, "SetGunForPlayerTwoButton");
                WaitForGuns(Players.One, 1);
                Assert.Equal("1", State(1, "player"));
                Assert.Equal("1", State(1, "board_player"));
            }
            finally
            {
                this.app.WaitFor(() => this.app.Get<List<Players>>("playerChangesInProgress").Count == 0, 20000);
                if (State(1, "player") != "1")
                {
                    WaitForGuns(Players.Two, 1);
                    this.app.Ui(() => Devices(Players.Two, DeviceTypes.aimtrak)[0].changePlayer(Players.One));
                    WaitForGuns(Players.One, 1);
                }
                Reselect();
            }
        }

        [Fact]
        public void EditingControlsEnablesApplyAndJoystickTrackingDropsMouseButtons()
        {
            string eeprom = State(1, "eeprom");
            try
            {
                this.app.Ui(() => this.app.Get<ComboBox>("comboBoxOnscreenTrigger1").SelectedIndex = 2);
                Assert.True(this.app.Ui(() => this.app.Get<Button>("buttonHomeApplyChanges").Enabled));
                this.app.Ui(() => this.app.Get<ComboBox>("comboBoxTracking1").SelectedIndex = 1);
                Assert.Equal("Joy Button 5", this.app.Ui(() => this.app.Get<ComboBox>("comboBoxOnscreenTrigger1").Text));
                // Picking a mouse button again puts tracking back to the mouse.
                this.app.Ui(() => this.app.Get<ComboBox>("comboBoxOnscreenTrigger1").SelectedIndex = 1);
                Assert.Equal(0, this.app.Ui(() => this.app.Get<ComboBox>("comboBoxTracking1").SelectedIndex));
                Assert.Equal(eeprom, State(1, "eeprom"));
            }
            finally
            {
                Reselect();
            }
        }

        [Fact]
        public void AutoGainLocksTheSliderAndHighlightsTheChange()
        {
            string eeprom = State(1, "eeprom");
            try
            {
                this.app.Ui(() => this.app.Get<RadioButton>("radioButtonAutoGain1").Checked = true);
                Assert.True(this.app.Ui(() => this.app.Get<TrackBar>("trackBarIRGain1").Value == 2 && !this.app.Get<TrackBar>("trackBarIRGain1").Enabled));
                Assert.True(this.app.Ui(() => this.app.Get<Button>("buttonHomeApplyChanges").Enabled));
                Assert.Equal(Color.YellowGreen, this.app.Ui(() => this.app.Get<RadioButton>("radioButtonAutoGain1").BackColor));
                Assert.Equal(eeprom, State(1, "eeprom"));
            }
            finally
            {
                Reselect();
            }
        }

        [Fact]
        public void ZAxisOffEnablesApplyAndHighlights()
        {
            string eeprom = State(1, "eeprom");
            try
            {
                this.app.Ui(() => this.app.Get<RadioButton>("radioButtonZAxisOff1").Checked = true);
                Assert.True(this.app.Ui(() => this.app.Get<Button>("buttonHomeApplyChanges").Enabled));
                Assert.Equal(Color.YellowGreen, this.app.Ui(() => this.app.Get<RadioButton>("radioButtonZAxisOff1").BackColor));
                Assert.Equal(eeprom, State(1, "eeprom"));
            }
            finally
            {
                Reselect();
            }
        }

        [Fact]
        public void ShellColourRepaintsTheGunAndThePlayerButton()
        {
            TabControl tabs = this.app.Get<TabControl>("tabControlGunConfiguration");
            this.app.Ui(() => tabs.SelectedTab = this.app.Get<TabPage>("tabColors"));
            try
            {
                // A BranoLix v2 with a red shell, black trigger and black nose is picture 8.
                Bitmap red = this.app.Get<Bitmap[]>("gunImageV2")[8];
                Assert.NotSame(red, this.app.Ui(() => this.app.Get<PictureBox>("pictureBoxGunView1").Image));
                this.app.Ui(() => this.app.Get<ComboBox>("comboBoxGunShellColor").Text = "Red");
                this.app.WaitFor(() => this.app.Get<PictureBox>("pictureBoxGunView1").Image == red && this.app.Get<RadioButton>("radioButtonPlayerOne1").BackColor.ToArgb() == Color.Red.ToArgb(), 5000);
                Assert.True(this.app.Ui(() => this.app.Get<Button>("buttonHomeApplyChanges").Enabled));
                // Another gun type has no trigger or nose colour and no white shell.
                this.app.Ui(() => this.app.Get<ComboBox>("comboBoxGunType").Text = "Aimtrak Gun");
                Assert.False(this.app.Ui(() => this.app.Get<ComboBox>("comboBoxTriggerColor").Visible || this.app.Get<ComboBox>("comboBoxGunShellColor").Items.Contains("White")));
            }
            finally
            {
                this.app.Ui(() => tabs.SelectedTab = this.app.Get<TabPage>("tabControls"));
                Reselect();
            }
        }

        [Fact]
        public void RecoilPageIsOfferedForAGunWithoutABoard()
        {
            AppFixture.Ws("unplug 1");
            string plugged = AppFixture.Ws("plug 2");
            Assert.StartsWith("ok ", plugged);
            string gun = plugged.Substring(3);
            try
            {
                WaitForGuns(Players.Two, 1);
                Select("radioButtonPlayerTwo1");
                Assert.True(HasTab("tabRecoil"));
                Assert.Null(this.app.Ui(() => this.app.Get<HidDeviceManager>("hidDeviceManager").getMatchingAimForceOneDevice(Devices(Players.Two, DeviceTypes.aimtrak)[0])));
                string eeprom = State(int.Parse(gun), "eeprom");
                this.app.Ui(() => this.app.Get<TrackBar>("trackBarRecoil").Value = 200);
                Assert.True(this.app.Ui(() => this.app.Get<Button>("buttonHomeApplyChanges").Enabled));
                Assert.Equal(Color.YellowGreen, this.app.Ui(() => this.app.Get<Label>("labelRecoilStrong").BackColor));
                Assert.Equal(eeprom, State(int.Parse(gun), "eeprom"));
            }
            finally
            {
                AppFixture.Ws("unplug " + gun);
                AppFixture.Ws("plug 1");
                WaitForGuns(Players.One, 1);
                Reselect();
            }
        }

        [Fact]
        public void ApplyWritesTheEditsToTheGunInOneWrite()
        {
            IHidDevice gun = Devices(Players.One, DeviceTypes.aimtrak)[0];
            DeviceSettingsDTO saved = TestForms.Save(this.app);
            string recoilBefore = State(1, "eeprom").Substring(48, 2);
            try
            {
                this.app.Ui(() =>
                {
                    this.app.Get<RadioButton>("radioButtonAutoGain1").Checked = true;
                    this.app.Get<RadioButton>("radioButtonZAxisOff1").Checked = true;
                    this.app.Get<Button>("buttonHomeApplyChanges").PerformClick();
                });
                // Byte 20: high gain (bits 0 and 1); byte 22: automatic gain, Z-axis off; the rest is kept.
                string eeprom = State(1, "eeprom");
                Assert.Equal("03", eeprom.Substring(40, 2));
                Assert.Equal("00", eeprom.Substring(44, 2));
                Assert.Equal(recoilBefore, eeprom.Substring(48, 2));
                Assert.False(this.app.Ui(() => this.app.Get<Button>("buttonHomeApplyChanges").Enabled));
                Assert.Equal(Color.WhiteSmoke, this.app.Ui(() => this.app.Get<RadioButton>("radioButtonAutoGain1").BackColor));
            }
            finally
            {
                this.app.Ui(() => gun.setEepromSettings(saved));
                Reselect();
            }
        }

        [Fact]
        public void CancelShowsTheDeviceValuesAgainAndSendsNothing()
        {
            string eeprom = State(1, "eeprom");
            this.app.Ui(() =>
            {
                this.app.Get<RadioButton>("radioButtonAutoGain1").Checked = true;
                this.app.Get<RadioButton>("radioButtonZAxisIntelligent1").Checked = true;
                this.app.Get<ComboBox>("comboBoxCalDelay1").SelectedIndex = 7;
                this.app.Get<Button>("buttonHomeCancelChanges").PerformClick();
            });
            Assert.True(this.app.Ui(() => this.app.Get<RadioButton>("radioButtonManualGain1").Checked && this.app.Get<TrackBar>("trackBarIRGain1").Value == 3));
            Assert.True(this.app.Ui(() => this.app.Get<RadioButton>("radioButtonZAxisContinuous1").Checked));
            Assert.Equal(0, this.app.Ui(() => this.app.Get<ComboBox>("comboBoxCalDelay1").SelectedIndex));
            Assert.False(this.app.Ui(() => this.app.Get<Button>("buttonHomeApplyChanges").Enabled));
            Assert.Equal(eeprom, State(1, "eeprom"));
        }

        [Fact]
        public void UnplugAndPlugUpdateThePlayerPanelWithinTwoSeconds()
        {
            Reselect();
            HidUtility hidUtility = HidDeviceFactory.getHidUtility();
            try
            {
                AppFixture.Ws("unplug 1");
                this.app.WaitFor(() => this.app.Get<HidDeviceManager>("hidDeviceManager").getHidDevices(Players.One, DeviceTypes.aimtrak, DeviceTypes.configuration).Count == 0
                    && this.app.Get<Button>("buttonSetGunId1").Text == "Set Gun ID Player One" && this.app.Get<RadioButton>("radioButtonPlayerOne1").UseVisualStyleBackColor, 3000);
                // Recently removed paths hold back new ones for four polls each; a gun plugged after that settle shows within two seconds.
                this.app.WaitFor(() => AppFixture.Get<List<string>>(hidUtility, "greyListDevicePathNameList").Count == 0, 30000);
                AppFixture.Ws("plug 1");
                this.app.WaitFor(() => this.app.Get<HidDeviceManager>("hidDeviceManager").getHidDevices(Players.One, DeviceTypes.aimtrak, DeviceTypes.configuration).Count == 1
                    && this.app.Get<Button>("buttonSetGunId1").Text == "Change Gun ID Player One" && this.app.Get<RadioButton>("radioButtonPlayerOne1").BackColor.ToArgb() == Color.Black.ToArgb(), 3000);
            }
            finally
            {
                if (State(1, "plugged") == "0")
                {
                    AppFixture.Ws("plug 1");
                }
                WaitForGuns(Players.One, 1);
                Reselect();
            }
        }
    }
}
