using System;

namespace BranoLix_v2_Pro_Utility {
	public partial class Form1 : System.Windows.Forms.Form {
		public static void StartSplash() {
			splashScreenForm = new SplashScreenForm();
			splashScreenForm.Show();
			System.Windows.Forms.Application.Run(splashScreenForm);
		}

		private void LinkedLabelClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			this.MameDownloadLinkLabel.LinkVisited = true;
			System.Diagnostics.Process.Start("http://www.vendor.example/index.php?main_page=index&cPath=35_36");
		}

		private void tabControlMain_Selecting(System.Object sender, System.Windows.Forms.TabControlCancelEventArgs e) {
			System.Windows.Forms.TabPage tab = (sender as System.Windows.Forms.TabControl).SelectedTab;
			if (!tab.Name.Equals("LightGunsTabPage")) {
				this.radioButtonGunView1.Checked = true;
				if (this.tabControlGunConfiguration.Contains(this.tabControls)) {
					this.tabControlGunConfiguration.SelectTab(this.tabControls);
				}
			}
		}

		public bool getMainFormClick() {
			bool clicked = this.mainFormClick;
			this.mainFormClick = false;
			return clicked;
		}

		private void branoLixLinkLabel_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			this.branoLixLinkLabel.LinkVisited = true;
			System.Diagnostics.Process.Start("http://www.vendor.example");
		}

		private void DrawItemWaitTimer(bool enable) {
			if (enable) {
				this.colorDrawWaitTimer.Interval = 1000;
				this.colorDrawWaitTimer.Enabled = true;
				this.colorDrawWaitTimer.AutoReset = false;
				System.GC.KeepAlive(colorDrawWaitTimer);
			} else {
				this.colorDrawWaitTimer.Enabled = false;
			}
		}

		private void OnDrawItemWaitTimedEvent(System.Object source, System.Timers.ElapsedEventArgs e) {
			this.DrawItemWaitTimer(false);
		}

		private static void UsbInsertedTimerEventProcessor(System.Object myObject, System.EventArgs myEventArgs) {
			UsbInsertedTimer.Stop();
			UsbInsertedTimer.Enabled = false;
		}

		private void OnPowerChange(object sender, Microsoft.Win32.PowerModeChangedEventArgs e) {
			switch (e.Mode) {
				case Microsoft.Win32.PowerModes.Resume: {
						if (mameInterop != null) {
							mameInterop.Dispose();
						}
						mameInterop = new MameInterop(this, realtimeReporting, mameGameSettings, appDataPath, appDataGameHooksPath, MameOutputTextBox, EmulatorNameTextBox, GameNameTextBox, DetectMameCheckBox, MameExeTextBox, MameConfigTextBox);
						mameInterop.Initialize(2, "BranoLixPro");
						hidDetetionWaitTimer.Stop();
						hidDetetionWaitTimer.Interval = 8000;
						hidDeviceManager.restartAllPlayerDevices();
						hidDetetionWaitTimer.Start();
						xInputPollThread = new System.Threading.Thread(() => StartXInputPoll(this));
						xInputPollThread.IsBackground = true;
						xInputPollThread.Start();
						break;
					}
				case Microsoft.Win32.PowerModes.Suspend: {
						Form1.stopXInputPoll = true;
						this.hidDetetionWaitTimer.Stop();
						this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
						this.radioButtonGunView1.Checked = true;
						if (this.tabControlGunConfiguration.Contains(this.tabControls)) {
							this.tabControlGunConfiguration.SelectTab(this.tabControls);
						}
						this.Hide();
						foreach (Players player in Enum.GetValues(typeof(Players))) {
							stopRecoil(player, null);
						}
						break;
					}
			}
		}

		private void CheckBox_DrawItem(System.Object sender, System.EventArgs e) {
			System.Windows.Forms.CheckBox cb = (System.Windows.Forms.CheckBox)sender;
			System.Drawing.Font cbFont = cb.Font;
			System.Drawing.Brush cbAppliedBackgroundBrush = System.Drawing.Brushes.White;
			System.Drawing.Brush cbUnappliedBackgroundBrush = System.Drawing.Brushes.Black;
			int appliedItem = -1;
			int unappliedItem = -1;
			Players selectedPlayer = this.getSelectedPlayer();
			int index = (int)selectedPlayer;
			if (cb.Name.Equals("checkBoxTriggerCalOnscreen1")) {
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedGunControlChanges[index - 1].TriggerCalOnscreen) {
					appliedItem = 1;
				}
				if (this.unappliedGunControlChanges[index - 1].TriggerCalOnscreen) {
					unappliedItem = 1;
				}
			} else if (cb.Name.Equals("checkBoxTriggerCalOffscreen1")) {
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedGunControlChanges[index - 1].TriggerCalOffscreen) {
					appliedItem = 1;
				}
				if (this.unappliedGunControlChanges[index - 1].TriggerCalOffscreen) {
					unappliedItem = 1;
				}
			} else if (cb.Name.Equals("checkBoxSmallButtonCalOnscreen1")) {
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedGunControlChanges[index - 1].SmallButtonCalOnscreen) {
					appliedItem = 1;
				}
				if (this.unappliedGunControlChanges[index - 1].SmallButtonCalOnscreen) {
					unappliedItem = 1;
				}
			} else if (cb.Name.Equals("checkBoxSmallButtonCalOffscreen1")) {
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedGunControlChanges[index - 1].SmallButtonCalOffscreen) {
					appliedItem = 1;
				}
				if (this.unappliedGunControlChanges[index - 1].SmallButtonCalOffscreen) {
					unappliedItem = 1;
				}
			} else if (cb.Name.Equals("checkBoxLargeButtonCalOnscreen1")) {
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedGunControlChanges[index - 1].LargeButtonCalOnscreen) {
					appliedItem = 1;
				}
				if (this.unappliedGunControlChanges[index - 1].LargeButtonCalOnscreen) {
					unappliedItem = 1;
				}
			} else if (cb.Name.Equals("checkBoxLargeButtonCalOffscreen1")) {
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedGunControlChanges[index - 1].LargeButtonCalOffscreen) {
					appliedItem = 1;
				}
				if (this.unappliedGunControlChanges[index - 1].LargeButtonCalOffscreen) {
					unappliedItem = 1;
				}
			}

			if (appliedItem >= 0) {
				if (unappliedItem != appliedItem) {
					((System.Windows.Forms.CheckBox)sender).BackColor = System.Drawing.Color.YellowGreen;
				} else {
					((System.Windows.Forms.CheckBox)sender).BackColor = System.Drawing.Color.WhiteSmoke;
				}
			}
		}

		private void RadioButton_DrawItem(System.Object sender, System.EventArgs e) {
			System.Windows.Forms.RadioButton rb = (System.Windows.Forms.RadioButton)sender;
			System.Drawing.Font cbFont = rb.Font;
			System.Drawing.Brush cbAppliedBackgroundBrush = System.Drawing.Brushes.White;
			System.Drawing.Brush cbUnappliedBackgroundBrush = System.Drawing.Brushes.Black;
			int appliedItem = -1;
			int unappliedItem = -1;
			Players selectedPlayer = this.getSelectedPlayer();
			int index = (int)selectedPlayer;
			if (rb.Name.Equals("radioButtonAutoGain1")) {
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedIRGainChanges[index - 1].irGainAutomatic) {
					appliedItem = 1;
				}
				if (this.unappliedIrGainChanges[index - 1].irGainAutomatic) {
					unappliedItem = 1;
				}

				if (appliedItem >= 0) {
					if (unappliedItem != appliedItem) {
						this.radioButtonAutoGain1.BackColor = System.Drawing.Color.YellowGreen;
						this.radioButtonManualGain1.BackColor = System.Drawing.Color.WhiteSmoke;
					} else {
						this.radioButtonAutoGain1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonManualGain1.BackColor = System.Drawing.Color.WhiteSmoke;
					}
				}
			} else if (rb.Name.Equals("radioButtonManualGain1")) {
				this.radioButtonAutoGain1.BackColor = System.Drawing.Color.WhiteSmoke;
				this.radioButtonManualGain1.BackColor = System.Drawing.Color.WhiteSmoke;
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedIRGainChanges[index - 1].irGainManual) {
					appliedItem = 1;
				}
				if (this.unappliedIrGainChanges[index - 1].irGainManual) {
					unappliedItem = 1;
				}

				if (appliedItem >= 0) {
					if (unappliedItem != appliedItem) {
						this.radioButtonManualGain1.BackColor = System.Drawing.Color.YellowGreen;
						this.radioButtonAutoGain1.BackColor = System.Drawing.Color.WhiteSmoke;
					} else {
						this.radioButtonAutoGain1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonManualGain1.BackColor = System.Drawing.Color.WhiteSmoke;
					}
				}
			}

			if (rb.Name.Equals("radioButtonZAxisOff1")) {
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedZAxisChanges[index - 1].zAxisOff) {
					appliedItem = 1;
				}
				if (this.unappliedZAxisChanges[index - 1].zAxisOff) {
					unappliedItem = 1;
				}

				if (appliedItem >= 0) {
					if (unappliedItem != appliedItem) {
						this.radioButtonZAxisOff1.BackColor = System.Drawing.Color.YellowGreen;
						this.radioButtonZAxisIntelligent1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonZAxisContinuous1.BackColor = System.Drawing.Color.WhiteSmoke;
					} else {
						this.radioButtonZAxisOff1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonZAxisIntelligent1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonZAxisContinuous1.BackColor = System.Drawing.Color.WhiteSmoke;
					}
				}
			} else if (rb.Name.Equals("radioButtonZAxisIntelligent1")) {
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedZAxisChanges[index - 1].zAxisIntelligent) {
					appliedItem = 1;
				}
				if (this.unappliedZAxisChanges[index - 1].zAxisIntelligent) {
					unappliedItem = 1;
				}

				if (appliedItem >= 0) {
					if (unappliedItem != appliedItem) {
						this.radioButtonZAxisIntelligent1.BackColor = System.Drawing.Color.YellowGreen;
						this.radioButtonZAxisOff1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonZAxisContinuous1.BackColor = System.Drawing.Color.WhiteSmoke;
					} else {
						this.radioButtonZAxisIntelligent1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonZAxisOff1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonZAxisContinuous1.BackColor = System.Drawing.Color.WhiteSmoke;
					}
				}
			} else if (rb.Name.Equals("radioButtonZAxisContinuous1")) {
				appliedItem = 0;
				unappliedItem = 0;
				if (this.appliedZAxisChanges[index - 1].zAxisContinuous) {
					appliedItem = 1;
				}
				if (this.unappliedZAxisChanges[index - 1].zAxisContinuous) {
					unappliedItem = 1;
				}

				if (appliedItem >= 0) {
					if (unappliedItem != appliedItem) {
						this.radioButtonZAxisContinuous1.BackColor = System.Drawing.Color.YellowGreen;
						this.radioButtonZAxisOff1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonZAxisIntelligent1.BackColor = System.Drawing.Color.WhiteSmoke;
					} else {
						this.radioButtonZAxisContinuous1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonZAxisOff1.BackColor = System.Drawing.Color.WhiteSmoke;
						this.radioButtonZAxisIntelligent1.BackColor = System.Drawing.Color.WhiteSmoke;
					}
				}
			}
		}

		private void TrackBar_DrawItem(System.Object sender, System.EventArgs e) {
			System.Windows.Forms.TrackBar tb = (System.Windows.Forms.TrackBar)sender;
			System.Drawing.Font tbFont = tb.Font;
			System.Drawing.Brush tbAppliedBackgroundBrush = System.Drawing.Brushes.White;
			System.Drawing.Brush tbUnappliedBackgroundBrush = System.Drawing.Brushes.Black;
			int appliedItem = -1;
			int unappliedItem = -1;
			Players selectedPlayer = this.getSelectedPlayer();
			int index = (int)selectedPlayer;
			if (tb.Name.Equals("trackBarIRGain1")) {
				appliedItem = this.appliedIRGainChanges[index - 1].irGain;
				unappliedItem = this.unappliedIrGainChanges[index - 1].irGain;

				if (appliedItem >= 0) {
					if (this.radioButtonManualGain1.Checked == true && unappliedItem != appliedItem) {
						this.IRGainLabel.BackColor = System.Drawing.Color.YellowGreen;
					} else {
						this.IRGainLabel.BackColor = System.Drawing.Color.WhiteSmoke;
					}
				}
			}
			appliedItem = -1;
			unappliedItem = -1;

			if (tb.Name.Equals("trackBarRecoil")) {
				appliedItem = this.appliedRecoilChanges[index - 1].recoilStrength;
				unappliedItem = this.unappliedRecoilChanges[index - 1].recoilStrength;

				if (appliedItem >= 0) {
					if (unappliedItem != appliedItem) {
						this.labelRecoilStrong.BackColor = System.Drawing.Color.YellowGreen;
						this.labelRecoilWeak.BackColor = System.Drawing.Color.YellowGreen;
					} else {
						this.labelRecoilStrong.BackColor = System.Drawing.Color.WhiteSmoke;
						this.labelRecoilWeak.BackColor = System.Drawing.Color.WhiteSmoke;
					}
				}
			}
		}

		private void updateCheckBoxColors() {
			this.checkBoxTriggerCalOnscreen1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.checkBoxTriggerCalOffscreen1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.checkBoxSmallButtonCalOnscreen1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.checkBoxSmallButtonCalOffscreen1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.checkBoxLargeButtonCalOnscreen1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.checkBoxLargeButtonCalOffscreen1.BackColor = System.Drawing.Color.WhiteSmoke;
		}

		//The comboBox control needs to be owner-drawn for this to work.
		private void ComboBox_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e) {
			if (e.Index < 0) {
				return;
			}
			System.Windows.Forms.ComboBox cb = (System.Windows.Forms.ComboBox)sender;
			System.Drawing.Font cbFont = cb.Font;
			System.Drawing.Brush cbAppliedBackgroundBrush = System.Drawing.Brushes.White;
			System.Drawing.Brush cbUnappliedBackgroundBrush = System.Drawing.Brushes.Black;
			int appliedItem = -1;
			int unappliedItem = -1;
			Players selectedPlayer = this.getSelectedPlayer();
			int index = (int)selectedPlayer;
			if (cb.Name.Equals("comboBoxOnscreenTrigger1")) {
				appliedItem = this.appliedGunControlChanges[index - 1].OnscreenTrigger;
				unappliedItem = this.unappliedGunControlChanges[index - 1].OnscreenTrigger;
			} else if (cb.Name.Equals("comboBoxOnscreenSmallButton1")) {
				appliedItem = this.appliedGunControlChanges[index - 1].OnscreenSmallButton;
				unappliedItem = this.unappliedGunControlChanges[index - 1].OnscreenSmallButton;
			} else if (cb.Name.Equals("comboBoxOnscreenLargeButton1")) {
				appliedItem = this.appliedGunControlChanges[index - 1].OnscreenLargeButton;
				unappliedItem = this.unappliedGunControlChanges[index - 1].OnscreenLargeButton;
			} else if (cb.Name.Equals("comboBoxOffscreenTrigger1")) {
				appliedItem = this.appliedGunControlChanges[index - 1].OffscreenTrigger;
				unappliedItem = this.unappliedGunControlChanges[index - 1].OffscreenTrigger;
			} else if (cb.Name.Equals("comboBoxOffscreenSmallButton1")) {
				appliedItem = this.appliedGunControlChanges[index - 1].OffscreenSmallButton;
				unappliedItem = this.unappliedGunControlChanges[index - 1].OffscreenSmallButton;
			} else if (cb.Name.Equals("comboBoxOffscreenLargeButton1")) {
				appliedItem = this.appliedGunControlChanges[index - 1].OffscreenLargeButton;
				unappliedItem = this.unappliedGunControlChanges[index - 1].OffscreenLargeButton;
			} else if (cb.Name.Equals("comboBoxTracking1")) {
				appliedItem = this.appliedGunControlChanges[index - 1].Tracking;
				unappliedItem = this.unappliedGunControlChanges[index - 1].Tracking;
			} else if (cb.Name.Equals("comboBoxCalDelay1")) {
				appliedItem = this.appliedGunControlChanges[index - 1].CalDelay;
				unappliedItem = this.unappliedGunControlChanges[index - 1].CalDelay;
			} else if (cb.Name.Equals("comboBoxGunType")) {
				appliedItem = this.appliedColorChanges[index - 1].Type;
				unappliedItem = this.unappliedColorChanges[index - 1].Type;
			} else if (cb.Name.Equals("comboBoxGunShellColor")) {
				appliedItem = this.appliedColorChanges[index - 1].Shell;
				unappliedItem = this.unappliedColorChanges[index - 1].Shell;
			} else if (cb.Name.Equals("comboBoxTriggerColor")) {
				appliedItem = this.appliedColorChanges[index - 1].Trigger;
				unappliedItem = this.unappliedColorChanges[index - 1].Trigger;
			} else if (cb.Name.Equals("comboBoxSmallButtonColor")) {
				appliedItem = this.appliedColorChanges[index - 1].SmallButton;
				unappliedItem = this.unappliedColorChanges[index - 1].SmallButton;
			} else if (cb.Name.Equals("comboBoxLargeButtonColor")) {
				appliedItem = this.appliedColorChanges[index - 1].LargeButton;
				unappliedItem = this.unappliedColorChanges[index - 1].LargeButton;
			} else if (cb.Name.Equals("comboBoxNoseGuardColor")) {
				appliedItem = this.appliedColorChanges[index - 1].Nose;
				unappliedItem = this.unappliedColorChanges[index - 1].Nose;
			}

			if (appliedItem >= 0) {
				if (unappliedItem != appliedItem) {
					if (e.Index == appliedItem) {
						if (!this.colorDrawWaitTimer.Enabled) {
							cbAppliedBackgroundBrush = System.Drawing.Brushes.Gainsboro;
						}
					} else {
						cbAppliedBackgroundBrush = System.Drawing.Brushes.White;
					}
					if (e.Index == unappliedItem && !this.colorDrawWaitTimer.Enabled) {
						cbAppliedBackgroundBrush = System.Drawing.Brushes.YellowGreen;
					}
				} else {
					cbAppliedBackgroundBrush = System.Drawing.Brushes.White;
				}
			}

			e.Graphics.FillRectangle(cbAppliedBackgroundBrush, e.Bounds);
			e.Graphics.DrawString(cb.Items[e.Index].ToString(), cbFont, cbUnappliedBackgroundBrush, e.Bounds);
		}

		private void updateCustomGunControlProfile() {
			this.profileChangeLock = true;
			int index;
			Players selectedPlayer = Players.Unset;
			if (radioButtonPlayerOne1.Checked == true) {
				index = 1;
				selectedPlayer = Players.One;
			} else if (radioButtonPlayerTwo1.Checked == true) {
				index = 2;
				selectedPlayer = Players.Two;
			} else if (radioButtonPlayerThree1.Checked == true) {
				index = 3;
				selectedPlayer = Players.Three;
			} else if (radioButtonPlayerFour1.Checked == true) {
				index = 4;
				selectedPlayer = Players.Four;
			} else if (radioButtonPlayerFive1.Checked == true) {
				index = 5;
				selectedPlayer = Players.Five;
			} else if (radioButtonPlayerSix1.Checked == true) {
				index = 6;
				selectedPlayer = Players.Six;
			} else if (radioButtonPlayerSeven1.Checked == true) {
				index = 7;
				selectedPlayer = Players.Seven;
			} else {
				index = 8;
				selectedPlayer = Players.Eight;
			}

			if (this.programLoadingComplete && !this.settingValuesLock) {
				String defaultProfileName = "Default";
				ControlProfileDTO defaultProfileGunControlValues = this.controlProfiles[index - 1].getControlProfile(defaultProfileName);
				Boolean defaultProfileMatch = true;
				if (this.comboBoxOnscreenTrigger1.SelectedIndex != defaultProfileGunControlValues.OnscreenTrigger) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxOffscreenTrigger1.SelectedIndex != defaultProfileGunControlValues.OffscreenTrigger) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxOnscreenSmallButton1.SelectedIndex != defaultProfileGunControlValues.OnscreenSmallButton) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxOffscreenSmallButton1.SelectedIndex != defaultProfileGunControlValues.OffscreenSmallButton) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxOnscreenLargeButton1.SelectedIndex != defaultProfileGunControlValues.OnscreenLargeButton) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxOffscreenLargeButton1.SelectedIndex != defaultProfileGunControlValues.OffscreenLargeButton) {
					defaultProfileMatch = false;
				}
				if (this.checkBoxTriggerCalOnscreen1.Checked != defaultProfileGunControlValues.TriggerCalOnscreen) {
					defaultProfileMatch = false;
				}
				if (this.checkBoxTriggerCalOffscreen1.Checked != defaultProfileGunControlValues.TriggerCalOffscreen) {
					defaultProfileMatch = false;
				}
				if (this.checkBoxSmallButtonCalOnscreen1.Checked != defaultProfileGunControlValues.SmallButtonCalOnscreen) {
					defaultProfileMatch = false;
				}
				if (this.checkBoxSmallButtonCalOffscreen1.Checked != defaultProfileGunControlValues.SmallButtonCalOffscreen) {
					defaultProfileMatch = false;
				}
				if (this.checkBoxLargeButtonCalOnscreen1.Checked != defaultProfileGunControlValues.LargeButtonCalOnscreen) {
					defaultProfileMatch = false;
				}
				if (this.checkBoxLargeButtonCalOffscreen1.Checked != defaultProfileGunControlValues.LargeButtonCalOffscreen) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxCalDelay1.SelectedIndex != defaultProfileGunControlValues.CalDelay) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxTracking1.SelectedIndex != defaultProfileGunControlValues.Tracking) {
					defaultProfileMatch = false;
				}

				if (defaultProfileMatch) {
					this.comboBoxControlsProfile1.SelectedIndex = 0;
				} else {
					this.comboBoxControlsProfile1.SelectedIndex = 1;
				}
			}

			this.setUnappliedGunControlValues(selectedPlayer);

			this.profileChangeLock = false;
		}

		private void updateCustomRecoilProfile() {
			this.profileChangeLock = true;
			int index;
			Players selectedPlayer = Players.Unset;
			if (radioButtonPlayerOne1.Checked == true) {
				index = 1;
				selectedPlayer = Players.One;
			} else if (radioButtonPlayerTwo1.Checked == true) {
				index = 2;
				selectedPlayer = Players.Two;
			} else if (radioButtonPlayerThree1.Checked == true) {
				index = 3;
				selectedPlayer = Players.Three;
			} else if (radioButtonPlayerFour1.Checked == true) {
				index = 4;
				selectedPlayer = Players.Four;
			} else if (radioButtonPlayerFive1.Checked == true) {
				index = 5;
				selectedPlayer = Players.Five;
			} else if (radioButtonPlayerSix1.Checked == true) {
				index = 6;
				selectedPlayer = Players.Six;
			} else if (radioButtonPlayerSeven1.Checked == true) {
				index = 7;
				selectedPlayer = Players.Seven;
			} else {
				index = 8;
				selectedPlayer = Players.Eight;
			}

			if (this.programLoadingComplete && !this.settingValuesLock) {
				String defaultProfileName = "Default";
				RecoilProfileDTO defaultProfileRecoilValues = this.recoilProfiles[index - 1].getRecoilProfile(defaultProfileName);
				Boolean defaultProfileMatch = true;
				if (this.trackBarRecoil.Value != defaultProfileRecoilValues.recoilStrength) {
					defaultProfileMatch = false;
				}

				if (defaultProfileMatch) {
					this.comboBoxRecoilProfile.SelectedIndex = 0;
				} else {
					this.comboBoxRecoilProfile.SelectedIndex = 1;
				}
			}

			this.setUnappliedRecoilValues(selectedPlayer);

			this.profileChangeLock = false;
		}

		private void updateCustomIRGainProfile() {
			this.profileChangeLock = true;
			int index;
			Players selectedPlayer = Players.Unset;
			if (radioButtonPlayerOne1.Checked == true) {
				index = 1;
				selectedPlayer = Players.One;
			} else if (radioButtonPlayerTwo1.Checked == true) {
				index = 2;
				selectedPlayer = Players.Two;
			} else if (radioButtonPlayerThree1.Checked == true) {
				index = 3;
				selectedPlayer = Players.Three;
			} else if (radioButtonPlayerFour1.Checked == true) {
				index = 4;
				selectedPlayer = Players.Four;
			} else if (radioButtonPlayerFive1.Checked == true) {
				index = 5;
				selectedPlayer = Players.Five;
			} else if (radioButtonPlayerSix1.Checked == true) {
				index = 6;
				selectedPlayer = Players.Six;
			} else if (radioButtonPlayerSeven1.Checked == true) {
				index = 7;
				selectedPlayer = Players.Seven;
			} else {
				index = 8;
				selectedPlayer = Players.Eight;
			}

			if (this.programLoadingComplete && !this.settingValuesLock) {
				String defaultProfileName = "Default";
				IRGainProfileDTO defaultProfileIrGainValues = this.irGainProfiles[index - 1].getIrGainProfile(defaultProfileName);
				Boolean defaultProfileMatch = true;
				if (this.radioButtonAutoGain1.Checked != defaultProfileIrGainValues.irGainAutomatic) {
					defaultProfileMatch = false;
				}
				if (this.radioButtonManualGain1.Checked != defaultProfileIrGainValues.irGainManual) {
					defaultProfileMatch = false;
				}
				if (this.trackBarIRGain1.Value != defaultProfileIrGainValues.irGain) {
					defaultProfileMatch = false;
				}

				if (defaultProfileMatch) {
					this.comboBoxIRGainProfile1.SelectedIndex = 0;
				} else {
					this.comboBoxIRGainProfile1.SelectedIndex = 1;
				}
			}

			this.setUnappliedIrGainValues(selectedPlayer);

			this.profileChangeLock = false;
		}

		private void updateCustomZAxisProfile() {
			this.profileChangeLock = true;
			int index;
			Players selectedPlayer = Players.Unset;
			if (radioButtonPlayerOne1.Checked == true) {
				index = 1;
				selectedPlayer = Players.One;
			} else if (radioButtonPlayerTwo1.Checked == true) {
				index = 2;
				selectedPlayer = Players.Two;
			} else if (radioButtonPlayerThree1.Checked == true) {
				index = 3;
				selectedPlayer = Players.Three;
			} else if (radioButtonPlayerFour1.Checked == true) {
				index = 4;
				selectedPlayer = Players.Four;
			} else if (radioButtonPlayerFive1.Checked == true) {
				index = 5;
				selectedPlayer = Players.Five;
			} else if (radioButtonPlayerSix1.Checked == true) {
				index = 6;
				selectedPlayer = Players.Six;
			} else if (radioButtonPlayerSeven1.Checked == true) {
				index = 7;
				selectedPlayer = Players.Seven;
			} else {
				index = 8;
				selectedPlayer = Players.Eight;
			}

			if (this.programLoadingComplete && !this.settingValuesLock) {
				String defaultProfileName = "Default";
				ZAxisProfileDTO defaultProfileZAxisValues = this.zAxisProfiles[index - 1].getZAxisProfile(defaultProfileName);
				Boolean defaultProfileMatch = true;
				if (this.radioButtonZAxisOff1.Checked != defaultProfileZAxisValues.zAxisOff) {
					defaultProfileMatch = false;
				}
				if (this.radioButtonZAxisIntelligent1.Checked != defaultProfileZAxisValues.zAxisIntelligent) {
					defaultProfileMatch = false;
				}
				if (this.radioButtonZAxisContinuous1.Checked != defaultProfileZAxisValues.zAxisContinuous) {
					defaultProfileMatch = false;
				}

				if (defaultProfileMatch) {
					this.comboBoxZAxisProfile1.SelectedIndex = 0;
				} else {
					this.comboBoxZAxisProfile1.SelectedIndex = 1;
				}
			}

			this.setUnappliedZAxisValues(selectedPlayer);

			this.profileChangeLock = false;
		}

		private void updateCustomColorProfile() {
			this.profileChangeLock = true;
			int index;
			Players selectedPlayer = Players.Unset;
			if (radioButtonPlayerOne1.Checked == true) {
				index = 1;
				selectedPlayer = Players.One;
			} else if (radioButtonPlayerTwo1.Checked == true) {
				index = 2;
				selectedPlayer = Players.Two;
			} else if (radioButtonPlayerThree1.Checked == true) {
				index = 3;
				selectedPlayer = Players.Three;
			} else if (radioButtonPlayerFour1.Checked == true) {
				index = 4;
				selectedPlayer = Players.Four;
			} else if (radioButtonPlayerFive1.Checked == true) {
				index = 5;
				selectedPlayer = Players.Five;
			} else if (radioButtonPlayerSix1.Checked == true) {
				index = 6;
				selectedPlayer = Players.Six;
			} else if (radioButtonPlayerSeven1.Checked == true) {
				index = 7;
				selectedPlayer = Players.Seven;
			} else {
				index = 8;
				selectedPlayer = Players.Eight;
			}

			if (this.programLoadingComplete && !this.settingValuesLock) {
				String defaultProfileName = "Default";
				ColorProfileDTO defaultProfileColorValues = this.colorProfiles[index - 1].getColorProfile(defaultProfileName);
				Boolean defaultProfileMatch = true;
				if (this.comboBoxGunType.SelectedIndex != defaultProfileColorValues.Type) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxGunShellColor.SelectedIndex != defaultProfileColorValues.Shell) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxTriggerColor.SelectedIndex != defaultProfileColorValues.Trigger) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxSmallButtonColor.SelectedIndex != defaultProfileColorValues.SmallButton) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxLargeButtonColor.SelectedIndex != defaultProfileColorValues.LargeButton) {
					defaultProfileMatch = false;
				}
				if (this.comboBoxNoseGuardColor.SelectedIndex != defaultProfileColorValues.Nose) {
					defaultProfileMatch = false;
				}

				if (defaultProfileMatch) {
					this.comboBoxColorProfile1.SelectedIndex = 0;
				} else {
					this.comboBoxColorProfile1.SelectedIndex = 1;
				}
			}

			this.setUnappliedColorValues(selectedPlayer);

			this.profileChangeLock = false;
		}
	}
}
