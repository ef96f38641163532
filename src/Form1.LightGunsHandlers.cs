/*
 * Event handlers and helpers for the main form's light-gun, force-feedback and hooks tabs.
 * Per-player state is kept in arrays and profile lists indexed by player number minus one. The
 * setDefault and setApplied methods copy profile data into controls or into the applied-values
 * arrays, and the getApplied methods write stored applied values back into the controls. Editing
 * handlers refresh the apply-changes button and then the matching "Custom" profile, in that order.
 * The details button stops the controls view, finds the player's aimtrak and aimForceOne devices,
 * reads their EEPROM settings and opens a modal Details dialog that may trigger a reload of the
 * whole player GUI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Management;
using Microsoft.DirectX.DirectInput;


namespace BranoLix_v2_Pro_Utility
{
	public partial class Form1 : Form
	{

		/// <summary>
		/// Loads the named recoil profile of the selected player into the recoil controls.
		/// settingValuesLock is true while every control is written and goes back to false only
		/// after the last one.
		/// </summary>
		private void setDefaultForceFeedbackRecoilValues(string pName)
		{
			settingValuesLock = true;
			// The enum value is treated as a one-based player number, so Players.Three gives 3 and
			// reads index 2 of each per-player array.
			int playerNumber = (int) getSelectedPlayer();

			ForceFeedbackRecoilProfileDTO recoilProfile = forceFeedbackRecoilProfiles[playerNumber - 1].getForceFeedbackButtonsProfile(pName);
			// The profile combo is set only when nothing is selected (SelectedIndex is -1), so a
			// selection already made is kept and only the fields below change.
			if (this.comboBoxForceFeedbackRecoilProfile.SelectedIndex < 0)
			{
				this.comboBoxForceFeedbackRecoilProfile.SelectedIndex = recoilProfile.ForceFeedbackButtonsProfile;
			}
			// Stored values are zero-based and shown one-based: a recoilStrength of 0 shows "1",
			// and 4 shows "5".
			this.textBoxForceFeedbackRecoilTriggerStrength.Text = (recoilProfile.recoilStrength + 1) + "";
			this.textBoxForceFeedbackRecoilTriggerRate.Text = (recoilProfile.triggerRate + 1) + "";
			// Each radio pair is set from one flag and its negation, so exactly one of the pair is
			// checked.
			this.radioButtonForceFeedbackRecoilTriggerAutomatic.Checked = recoilProfile.triggerAutomatic;
			this.radioButtonForceFeedbackRecoilTriggerSemiAutomatic.Checked = !recoilProfile.triggerAutomatic;
			this.radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.Checked = recoilProfile.triggerFollowRecoilRate;
			this.radioButtonForceFeedbackRecoilTriggerDisabled.Checked = !recoilProfile.triggerFollowRecoilRate;
			this.checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Checked = recoilProfile.triggerOnscreenEnabled;
			this.checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Checked = recoilProfile.triggerOffscreenEnabled;
			this.textBoxForceFeedbackRecoilSmallButtonRate.Text = (recoilProfile.smallButtonRate + 1) + "";
			this.radioButtonForceFeedbackRecoilSmallButtonAutomatic.Checked = recoilProfile.smallButtonAutomatic;
			this.radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.Checked = !recoilProfile.smallButtonAutomatic;
			this.checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Checked = recoilProfile.smallButtonFollowRecoilRate;
			// The onscreen and offscreen controls each come from their own field rather than from
			// a negation, so both, one or neither can be checked.
			this.radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Checked = recoilProfile.smallButtonOnscreenEnabled;
			this.radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.Checked = recoilProfile.smallButtonOffscreenEnabled;
			this.textBoxForceFeedbackRecoilLargeButtonRate.Text = (recoilProfile.largeButtonRate + 1) + "";
			this.radioButtonForceFeedbackRecoilLargeButtonAutomatic.Checked = recoilProfile.largeButtonAutomatic;
			this.radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.Checked = !recoilProfile.largeButtonAutomatic;
			this.checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Checked = recoilProfile.largeButtonFollowRecoilRate;
			this.radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Checked = recoilProfile.largeButtonOnscreenEnabled;
			this.radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.Checked = recoilProfile.largeButtonOffscreenEnabled;
			settingValuesLock = false;
		}

		/// <summary>
		/// Vibrate counterpart of setDefaultForceFeedbackRecoilValues: it fetches the named vibrate
		/// profile for the selected player and fills the vibrate controls while settingValuesLock
		/// is held true.
		/// </summary>
		private void setDefaultForceFeedbackVibrateValues(string pName)
		{
			settingValuesLock = true;
			int playerNumber = (int) getSelectedPlayer();

			ForceFeedbackVibrateProfileDTO vibrateProfile = forceFeedbackVibrateProfiles[playerNumber - 1].getForceFeedbackButtonsProfile(pName);
			// As with recoil, the profile combo is only filled when it has no selection yet.
			if (this.comboBoxForceFeedbackVibrateProfile.SelectedIndex < 0)
			{
				this.comboBoxForceFeedbackVibrateProfile.SelectedIndex = vibrateProfile.ForceFeedbackButtonsProfile;
			}
			// Strength and duration are stored zero-based and shown plus one, so a triggerDuration
			// of 9 shows "10".
			this.textBoxForceFeedbackVibrateTriggerStrength.Text = (vibrateProfile.triggerStrength + 1) + "";
			this.textBoxForceFeedbackVibrateTriggerDuration.Text = (vibrateProfile.triggerDuration + 1) + "";
			this.checkBoxForceFeedbackVibrateTriggerContinuous.Checked = vibrateProfile.triggerContinuous;
			// The enabled and disable radios take the onscreen and offscreen fields separately
			// rather than one flag and its negation.
			this.radioButtonForceFeedbackVibrateTriggerEnabled.Checked = vibrateProfile.triggerOnscreenEnabled;
			this.radioButtonForceFeedbackVibrateTriggerDisable.Checked = vibrateProfile.triggerOffscreenEnabled;
			this.textBoxForceFeedbackVibrateSmallButtonStrength.Text = (vibrateProfile.smallButtonStrength + 1) + "";
			this.textBoxForceFeedbackVibrateSmallButtonDuration.Text = (vibrateProfile.smallButtonDuration + 1) + "";
			this.checkBoxForceFeedbackVibrateSmallButtonContinuous.Checked = vibrateProfile.smallButtonContinuous;
			this.radioButtonForceFeedbackVibrateSmallButtonEnabled.Checked = vibrateProfile.smallButtonOnscreenEnabled;
			this.radioButtonForceFeedbackVibrateSmallButtonDisable.Checked = vibrateProfile.smallButtonOffscreenEnabled;
			this.textBoxForceFeedbackVibrateLargeButtonStrength.Text = (vibrateProfile.largeButtonStrength + 1) + "";
			this.textBoxForceFeedbackVibrateLargeButtonDuration.Text = (vibrateProfile.largeButtonDuration + 1) + "";
			this.checkBoxForceFeedbackVibrateLargeButtonContinuous.Checked = vibrateProfile.largeButtonContinuous;
			this.radioButtonForceFeedbackVibrateLargeButtonEnabled.Checked = vibrateProfile.largeButtonOnscreenEnabled;
			this.radioButtonForceFeedbackVibrateLargeButtonDisable.Checked = vibrateProfile.largeButtonOffscreenEnabled;
			settingValuesLock = false;
		}

		/// <summary>
		/// Copies a calibration profile field by field into the player's existing
		/// appliedCalibrationChanges entry, keeping the entry object itself. A null profile leaves
		/// the entry unchanged, so the values from the last read stay in place.
		/// </summary>
		private void setAppliedCalibrationValues(CalibrationProfileDTO calibrationProfileValues, Players playerEnum)
		{
			int playerNumber = (int) playerEnum;
			if (calibrationProfileValues != null)
			{
				this.appliedCalibrationChanges[playerNumber - 1].CalibrationProfile = calibrationProfileValues.CalibrationProfile;
				this.appliedCalibrationChanges[playerNumber - 1].xCalTopLeft = calibrationProfileValues.xCalTopLeft;
				this.appliedCalibrationChanges[playerNumber - 1].yCalTopLeft = calibrationProfileValues.yCalTopLeft;
				this.appliedCalibrationChanges[playerNumber - 1].xCalTopRight = calibrationProfileValues.xCalTopRight;
				this.appliedCalibrationChanges[playerNumber - 1].yCalTopRight = calibrationProfileValues.yCalTopRight;
				this.appliedCalibrationChanges[playerNumber - 1].calBottomMiddle = calibrationProfileValues.calBottomMiddle;
				this.appliedCalibrationChanges[playerNumber - 1].unknown1 = calibrationProfileValues.unknown1;
				this.appliedCalibrationChanges[playerNumber - 1].distance = calibrationProfileValues.distance;
			}
		}
		/// <summary>
		/// Shows the player's applied calibration in the raw-data text boxes. Unlike the
		/// force-feedback values, these are written as stored, with no plus-one offset. The
		/// distance field goes into the Unk2 box.
		/// </summary>
		private void getAppliedCalibrationValues(Players playerEnum)
		{
			int playerNumber = (int) playerEnum;
			this.textBoxRawDataCalTLX.Text = appliedCalibrationChanges[playerNumber - 1].xCalTopLeft.ToString();
			this.textBoxRawDataCalTLY.Text = appliedCalibrationChanges[playerNumber - 1].yCalTopLeft.ToString();
			this.textBoxRawDataCalTRX.Text = appliedCalibrationChanges[playerNumber - 1].xCalTopRight.ToString();
			this.textBoxRawDataCalTRY.Text = appliedCalibrationChanges[playerNumber - 1].yCalTopRight.ToString();
			this.textBoxRawDataCalBM.Text = appliedCalibrationChanges[playerNumber - 1].calBottomMiddle.ToString();
			this.textBoxRawDataCalUnk1.Text = appliedCalibrationChanges[playerNumber - 1].unknown1.ToString();
			this.textBoxRawDataCalUnk2.Text = appliedCalibrationChanges[playerNumber - 1].distance.ToString();
		}

		/// <summary>
		/// Copies the six color fields of a profile into the player's appliedColorChanges entry.
		/// Unlike setAppliedCalibrationValues, there is no null check on the profile.
		/// </summary>
		private void setAppliedColorValues(ColorProfileDTO colorProfileValues, Players playerEnum)
		{
			int playerNumber = (int) playerEnum;
			this.appliedColorChanges[playerNumber - 1].Type = colorProfileValues.Type;
			this.appliedColorChanges[playerNumber - 1].Shell = colorProfileValues.Shell;
			this.appliedColorChanges[playerNumber - 1].Nose = colorProfileValues.Nose;
			this.appliedColorChanges[playerNumber - 1].Trigger = colorProfileValues.Trigger;
			this.appliedColorChanges[playerNumber - 1].SmallButton = colorProfileValues.SmallButton;
			this.appliedColorChanges[playerNumber - 1].LargeButton = colorProfileValues.LargeButton;
		}
		/// <summary>
		/// Selects each color combo from the player's applied values. Each index is applied only
		/// when it is below that combo's item count, so with 5 items a stored Shell of 7 leaves the
		/// shell combo as it was.
		/// </summary>
		private void getAppliedColorValues(Players playerEnum)
		{
			int playerNumber = (int) playerEnum;
			if (comboBoxGunType.Items.Count > appliedColorChanges[playerNumber - 1].Type)
			{
				comboBoxGunType.SelectedIndex = (int)appliedColorChanges[playerNumber - 1].Type;
			}
			if (comboBoxGunShellColor.Items.Count > appliedColorChanges[playerNumber - 1].Shell)
			{
				comboBoxGunShellColor.SelectedIndex = (int)appliedColorChanges[playerNumber - 1].Shell;
			}
			if (comboBoxNoseGuardColor.Items.Count > appliedColorChanges[playerNumber - 1].Nose)
			{
				comboBoxNoseGuardColor.SelectedIndex = (int)appliedColorChanges[playerNumber - 1].Nose;
			}
			if (comboBoxTriggerColor.Items.Count > appliedColorChanges[playerNumber - 1].Trigger)
			{
				comboBoxTriggerColor.SelectedIndex = (int)appliedColorChanges[playerNumber - 1].Trigger;
			}
			if (comboBoxSmallButtonColor.Items.Count > appliedColorChanges[playerNumber - 1].SmallButton)
			{
				comboBoxSmallButtonColor.SelectedIndex = (int)appliedColorChanges[playerNumber - 1].SmallButton;
			}
			if (comboBoxLargeButtonColor.Items.Count > appliedColorChanges[playerNumber - 1].LargeButton)
			{
				comboBoxLargeButtonColor.SelectedIndex = (int)appliedColorChanges[playerNumber - 1].LargeButton;
			}
		}

		/// <summary>
		/// Writes the player's applied recoil values into the recoil controls with the same mapping
		/// as setDefaultForceFeedbackRecoilValues, including the plus-one display offset. It
		/// neither sets settingValuesLock nor touches the profile combo.
		/// </summary>
		private void getAppliedForceFeedbackRecoilValues(Players playerEnum)
		{
			int playerNumber = (int) playerEnum;
			checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].triggerOnscreenEnabled;
			radioButtonForceFeedbackRecoilSmallButtonEnableOnscreen.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].smallButtonOnscreenEnabled;
			radioButtonForceFeedbackRecoilLargeButtonOnScreenEnabled.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].largeButtonOnscreenEnabled;
			checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].triggerOffscreenEnabled;
			radioButtonForceFeedbackRecoilSmallButtonOffScreenDisable.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].smallButtonOffscreenEnabled;
			radioButtonForceFeedbackRecoilLargeButtonOffScreenEnabled.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].largeButtonOffscreenEnabled;
			// Zero-based stored numbers are shown one-based: a triggerRate of 2 shows "3".
			textBoxForceFeedbackRecoilTriggerStrength.Text = (appliedForceFeedbackRecoilChanges[playerNumber - 1].recoilStrength + 1) + "";
			textBoxForceFeedbackRecoilTriggerRate.Text = (appliedForceFeedbackRecoilChanges[playerNumber - 1].triggerRate + 1) + "";
			textBoxForceFeedbackRecoilSmallButtonRate.Text = (appliedForceFeedbackRecoilChanges[playerNumber - 1].smallButtonRate + 1) + "";
			textBoxForceFeedbackRecoilLargeButtonRate.Text = (appliedForceFeedbackRecoilChanges[playerNumber - 1].largeButtonRate + 1) + "";
			radioButtonForceFeedbackRecoilTriggerAutomatic.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].triggerAutomatic;
			radioButtonForceFeedbackRecoilSmallButtonAutomatic.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].smallButtonAutomatic;
			radioButtonForceFeedbackRecoilLargeButtonAutomatic.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].largeButtonAutomatic;
			// Semi-automatic radios are the negation of the automatic flags, so each pair ends
			// with exactly one checked.
			radioButtonForceFeedbackRecoilTriggerSemiAutomatic.Checked = !appliedForceFeedbackRecoilChanges[playerNumber - 1].triggerAutomatic;
			radioButtonForceFeedbackRecoilSmallButtonSemiAutomatic.Checked = !appliedForceFeedbackRecoilChanges[playerNumber - 1].smallButtonAutomatic;
			radioButtonForceFeedbackRecoilLargeButtonSemiAutomatic.Checked = !appliedForceFeedbackRecoilChanges[playerNumber - 1].largeButtonAutomatic;
			radioButtonForceFeedbackRecoilTriggerFollowRecoilRate.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].triggerFollowRecoilRate;
			radioButtonForceFeedbackRecoilTriggerDisabled.Checked = !appliedForceFeedbackRecoilChanges[playerNumber - 1].triggerFollowRecoilRate;
			checkBoxForceFeedbackRecoilSmallButtonFollowRecoilRate.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].smallButtonFollowRecoilRate;
			checkBoxForceFeedbackRecoilLargeButtonFollowRecoilRate.Checked = appliedForceFeedbackRecoilChanges[playerNumber - 1].largeButtonFollowRecoilRate;
		}

		/// <summary>
		/// Writes the player's applied vibrate values into the vibrate controls with the same
		/// mapping as setDefaultForceFeedbackVibrateValues, without settingValuesLock and without
		/// changing the profile combo.
		/// </summary>
		private void getAppliedForceFeedbackVibrateValues(Players playerEnum)
		{
			int playerNumber = (int) playerEnum;

			radioButtonForceFeedbackVibrateTriggerEnabled.Checked = appliedForceFeedbackVibrateChanges[playerNumber - 1].triggerOnscreenEnabled;
			radioButtonForceFeedbackVibrateSmallButtonEnabled.Checked = appliedForceFeedbackVibrateChanges[playerNumber - 1].smallButtonOnscreenEnabled;
			radioButtonForceFeedbackVibrateLargeButtonEnabled.Checked = appliedForceFeedbackVibrateChanges[playerNumber - 1].largeButtonOnscreenEnabled;
			radioButtonForceFeedbackVibrateTriggerDisable.Checked = appliedForceFeedbackVibrateChanges[playerNumber - 1].triggerOffscreenEnabled;
			radioButtonForceFeedbackVibrateSmallButtonDisable.Checked = appliedForceFeedbackVibrateChanges[playerNumber - 1].smallButtonOffscreenEnabled;
			radioButtonForceFeedbackVibrateLargeButtonDisable.Checked = appliedForceFeedbackVibrateChanges[playerNumber - 1].largeButtonOffscreenEnabled;
			// Strength and duration are shown plus one, matching the setDefault path.
			textBoxForceFeedbackVibrateTriggerStrength.Text = (appliedForceFeedbackVibrateChanges[playerNumber - 1].triggerStrength + 1) + "";
			textBoxForceFeedbackVibrateSmallButtonStrength.Text = (appliedForceFeedbackVibrateChanges[playerNumber - 1].smallButtonStrength + 1) + "";
			textBoxForceFeedbackVibrateLargeButtonStrength.Text = (appliedForceFeedbackVibrateChanges[playerNumber - 1].largeButtonStrength + 1) + "";
			textBoxForceFeedbackVibrateTriggerDuration.Text = (appliedForceFeedbackVibrateChanges[playerNumber - 1].triggerDuration + 1) + "";
			textBoxForceFeedbackVibrateSmallButtonDuration.Text = (appliedForceFeedbackVibrateChanges[playerNumber - 1].smallButtonDuration + 1) + "";
			textBoxForceFeedbackVibrateLargeButtonDuration.Text = (appliedForceFeedbackVibrateChanges[playerNumber - 1].largeButtonDuration + 1) + "";
			checkBoxForceFeedbackVibrateTriggerContinuous.Checked = appliedForceFeedbackVibrateChanges[playerNumber - 1].triggerContinuous;
			checkBoxForceFeedbackVibrateSmallButtonContinuous.Checked = appliedForceFeedbackVibrateChanges[playerNumber - 1].smallButtonContinuous;
			checkBoxForceFeedbackVibrateLargeButtonContinuous.Checked = appliedForceFeedbackVibrateChanges[playerNumber - 1].largeButtonContinuous;
		}

		/// <summary>
		/// The slider is enabled whenever auto gain is not checked. It is then loaded from the
		/// player's "Custom" IR gain profile, whichever radio is checked. The apply button and
		/// Custom profile are refreshed only after the slider value is set.
		/// </summary>
		private void radioButtonManualGain1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonAutoGain1.Checked)
			{
				trackBarIRGain1.Enabled = false;
			}
			else
			{
				trackBarIRGain1.Enabled = true;
			}
			int playerNumber = ((int) getSelectedPlayer());
			trackBarIRGain1.Value = (this.irGainProfiles[playerNumber - 1].getIrGainProfile("Custom").irGain);

			updateLightGunApplyChangesButton();
			this.updateCustomIRGainProfile();
		}

		/// <summary>
		/// When auto gain is checked, the slider is disabled and fixed at 2. Otherwise it is
		/// re-enabled with its current value kept. Both cases then refresh the apply button and the
		/// Custom IR gain profile.
		/// </summary>
		private void radioButtonAutoGain1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonAutoGain1.Checked)
			{
				trackBarIRGain1.Enabled = false;
				trackBarIRGain1.Value = 2;
			}
			else
			{
				trackBarIRGain1.Enabled = true;
			}
			updateLightGunApplyChangesButton();
			this.updateCustomIRGainProfile();
		}

		/// <summary>
		/// Each slider move refreshes the apply button and then the Custom IR gain profile.
		/// </summary>
		private void trackBarIRGain1_CheckedChanged(object sender, EventArgs e)
		{
			updateLightGunApplyChangesButton();
			this.updateCustomIRGainProfile();
		}

		/// <summary>
		/// The three Z-axis radio handlers act the same way: they refresh the apply button and then
		/// the Custom Z-axis profile.
		/// </summary>
		private void radioButtonZAxisOff1_CheckedChanged(object sender, EventArgs e)
		{
			Players selectedPlayer = getSelectedPlayer();
			updateLightGunApplyChangesButton();
			this.updateCustomZAxisProfile();
		}

		private void radioButtonZAxisIntelligent1_CheckedChanged(object sender, EventArgs e)
		{
			Players selectedPlayer = getSelectedPlayer();
			updateLightGunApplyChangesButton();
			this.updateCustomZAxisProfile();
		}

		private void radioButtonZAxisContinuous1_CheckedChanged(object sender, EventArgs e)
		{
			Players selectedPlayer = getSelectedPlayer();
			updateLightGunApplyChangesButton();
			this.updateCustomZAxisProfile();
		}

		/// <summary>
		/// A recoil slider change refreshes the apply button and then the Custom recoil profile.
		/// </summary>
		private void trackBarRecoil_CheckedChanged(object sender, System.EventArgs e)
		{
			updateLightGunApplyChangesButton();
			this.updateCustomRecoilProfile();
		}

		/// <summary>
		/// Light-gun tab entry to the shared details flow.
		/// </summary>
		private void buttonGunDetails1_Click(object sender, EventArgs e)
		{
			buttonDetails();
		}

		/// <summary>
		/// Shared by the details buttons of the light-gun, force-feedback and hooks tabs. It leaves
		/// the raw-data tab and the controls view, finds the player's devices and reads their
		/// EEPROM settings. It then shows the Details dialog and, after a factory reset, reloads
		/// the player's GUI. It always ends with the gun view selected.
		/// </summary>
		private void buttonDetails()
		{
			// Moves from the raw-data tab to the controls tab, but only when the raw-data tab is
			// the one selected and both tabs are present.
			if (this.tabControlGunConfiguration.Contains(this.tabRawData) && this.tabControlGunConfiguration.SelectedTab.Name.Equals("tabRawData") && this.tabControlGunConfiguration.Contains(this.tabControls))
			{
				this.tabControlGunConfiguration.SelectTab(this.tabControls);
			}

			// The controls view is stopped only when a raw input capture object exists.
			if (rawInputCapture != null)
			{
				StopControlsView();
			}


			Players selectedPlayer = getSelectedPlayer();
			// Only the first aimtrak is used, and its aimForceOne comes from the device manager's
			// matching call. With no aimtrak, the first stand-alone aimForceOne is taken instead,
			// and aimTrak stays null.
			List<IHidDevice> aimTraks = hidDeviceManager.getHidDevices(selectedPlayer, DeviceTypes.aimtrak, DeviceTypes.configuration);
			IHidDevice aimTrak = null;
			IHidDevice aimForceOne = null;
			if(aimTraks.Count >0)
			{
				aimTrak = aimTraks[0];
				aimForceOne = hidDeviceManager.getMatchingAimForceOneDevice(aimTrak);
			}
			else
			{
				List<IHidDevice> aimForces = hidDeviceManager.getHidDevices(selectedPlayer, DeviceTypes.aimForceOne, DeviceTypes.configuration);
				if (aimForces.Count > 0)
				{
					aimForceOne = aimForces[0];
				}

			}

			// Switches the picture area from the sensor view to the gun view before any device is
			// read.
			SensorViewDisabledLabel.Visible = false;
			pictureBoxSensorView1.Visible = false;
			pictureBoxSensorView1.SendToBack();

			pictureBoxGunView1.Visible = true;

			// Stops the coordinates thread of each aimtrak found for the player.
			foreach (Players player in Enum.GetValues(typeof(Players)))
			{
				for (int x = 0; x < aimTraks.Count; x++)
				{
					aimTraks[x].stopCoordinatesThread();
				}
			}

			// This empty DTO stands in when there is no connected aimtrak, and its information
			// profile is set to null below.
			DeviceSettingsDTO deviceSettingsDTO = new DeviceSettingsDTO();
			if (aimTrak != null && aimTrak.getHidDeviceConnection() != null)
			{
				deviceSettingsDTO = (DeviceSettingsDTO) aimTrak.getEepromSettings();
				// If settings were read but carry no control profile, the aimtrak is marked
				// removed and the device manager processes the change, then it is marked added and
				// processed again. The player's device lists are then queried afresh. If no
				// aimtrak comes back, both device references become null.
				if (deviceSettingsDTO != null && deviceSettingsDTO.getControlProfileDTO() == null)
				{
					aimTrak.getHidDeviceConnection().setConnectionStatus((int)DeviceConnectionStates.Removed);
					this.hidDeviceManager.getRemovedPlayerDevices().Add(selectedPlayer);
					this.hidDeviceManager.checkForDeviceChange(true);
					aimTrak.getHidDeviceConnection().setConnectionStatus((int)DeviceConnectionStates.Added);
					this.hidDeviceManager.getAddedPlayerDevices().Add(selectedPlayer);
					this.hidDeviceManager.checkForDeviceChange(true);

					aimTraks = hidDeviceManager.getHidDevices(selectedPlayer, DeviceTypes.aimtrak, DeviceTypes.configuration);
					if (aimTraks.Count > 0)
					{
						aimTrak = aimTraks[0];
						aimForceOne = hidDeviceManager.getMatchingAimForceOneDevice(aimTrak);
					}
					else
					{
						aimTrak = null;
						aimForceOne = null;

					}
				}
				// A failed EEPROM read is replaced by an empty DTO with a null information
				// profile, so the Details call below still has an object to read from.
				if (deviceSettingsDTO == null)
				{
					deviceSettingsDTO = new DeviceSettingsDTO();
					deviceSettingsDTO.setInformationProfileDTO(null);
				}
			}
			else
			{
				deviceSettingsDTO.setInformationProfileDTO(null);
			}
			
			// aimForceOneDevice is passed to Details and stays null unless the aimForceOne has a
			// connection.
			IHidDevice aimForceOneDevice = null;
			DeviceAimForceOneSettingsDTO aimForceOneSettingsDTO = new DeviceAimForceOneSettingsDTO();
			if (aimForceOne != null && aimForceOne.getHidDeviceConnection() != null)
			{
				aimForceOneDevice = aimForceOne;
				// If the EEPROM read gives null, it is replaced by an empty DTO whose general
				// force-feedback profile is null.
				aimForceOneSettingsDTO = (DeviceAimForceOneSettingsDTO) aimForceOne.getEepromSettings();
				if (aimForceOneSettingsDTO == null)
				{
					aimForceOneSettingsDTO = new DeviceAimForceOneSettingsDTO();
					aimForceOneSettingsDTO.setForceFeedbackGeneralProfileDTO(null);
				}
			}
			else
			{
				aimForceOneSettingsDTO.setForceFeedbackGeneralProfileDTO(null);
			}

			// Details gets the player, both devices (either may be null) and the information and
			// general force-feedback profiles, which are null when no settings were available.
			Details form = new Details(this, selectedPlayer, aimTrak, aimForceOneDevice, deviceSettingsDTO.getInformationProfileDTO(), aimForceOneSettingsDTO.getForceFeedbackGeneralProfileDTO());
			form.StartPosition = FormStartPosition.Manual;
			// Placed at a fixed offset of 105 by 120 from the main form's top-left corner.
			form.Location = new System.Drawing.Point((this.Location.X + 105), (this.Location.Y + 120));
			// ShowDialog blocks until the dialog closes, so the reset check below sees its final
			// state.
			form.ShowDialog();
			// After a factory reset, it waits 500 ms, reloads the applied values and then the
			// player GUI, and clears the WhiteSmoke highlights. The controls profile, IR gain
			// profile and configuration tab go back to their first entries. Recoil is then
			// restarted for the player.
			if(form.CheckIfFactoryRest())
			{
				System.Threading.Thread.Sleep(500);
				setAppliedValues(selectedPlayer);
				setPlayerGui(selectedPlayer);
				radioButtonAutoGain1.BackColor = System.Drawing.Color.WhiteSmoke;
				radioButtonManualGain1.BackColor = System.Drawing.Color.WhiteSmoke;
				IRGainLabel.BackColor = System.Drawing.Color.WhiteSmoke;
				radioButtonZAxisOff1.BackColor = System.Drawing.Color.WhiteSmoke;
				radioButtonZAxisIntelligent1.BackColor = System.Drawing.Color.WhiteSmoke;
				radioButtonZAxisContinuous1.BackColor = System.Drawing.Color.WhiteSmoke;
				labelRecoilWeak.BackColor = System.Drawing.Color.WhiteSmoke;
				labelRecoilStrong.BackColor = System.Drawing.Color.WhiteSmoke;
				if (comboBoxControlsProfile1 != null)
				{
					comboBoxControlsProfile1.SelectedIndex = 0;
				}
				if (comboBoxIRGainProfile1 != null)
				{
					comboBoxIRGainProfile1.SelectedIndex = 0;
				}
				if (tabControlGunConfiguration != null)
				{
					tabControlGunConfiguration.SelectedIndex = 0;
				}
				startRecoil(selectedPlayer);
			}

			// Runs on every path, whether or not a reset happened.
			radioButtonGunView1.Checked = true;
		}

		private void buttonCalibrationFactoryReset_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Cancels pending edits. It first reloads the Custom values into the five setting groups,
		/// then selects "Custom" in each profile combo, then refreshes each Custom profile, and
		/// finally clears the change highlights back to WhiteSmoke.
		/// </summary>
		private void buttonHomeCancelChanges_Click(object sender, EventArgs e)
		{
			setDefaultGunControlValues("Custom");
			setDefaultIRGainValues("Custom");
			setDefaultZAxisValues("Custom");
			setDefaultColorValues("Custom");
			setDefaultRecoilValues("Custom");

			int playerNumber = ((int) getSelectedPlayer());
		
			// Each combo index is looked up by name in the player's own profile list, since the
			// lists are per player.
			int index = this.controlProfiles[playerNumber - 1].getIndexOf("Custom");
			this.comboBoxControlsProfile1.SelectedIndex = index;
			index = this.irGainProfiles[playerNumber - 1].getIndexOf("Custom");
			this.comboBoxIRGainProfile1.SelectedIndex = index;
			index = this.zAxisProfiles[playerNumber - 1].getIndexOf("Custom");
			this.comboBoxZAxisProfile1.SelectedIndex = index;
			index = this.colorProfiles[playerNumber - 1].getIndexOf("Custom");
			this.comboBoxColorProfile1.SelectedIndex = index;
			index = this.recoilProfiles[playerNumber - 1].getIndexOf("Custom");
			this.comboBoxRecoilProfile.SelectedIndex = index;

			this.updateCustomGunControlProfile();
			this.updateCustomIRGainProfile();
			this.updateCustomZAxisProfile();
			this.updateCustomColorProfile();
			this.updateCustomRecoilProfile();

			radioButtonAutoGain1.BackColor = System.Drawing.Color.WhiteSmoke;
			radioButtonManualGain1.BackColor = System.Drawing.Color.WhiteSmoke;
			IRGainLabel.BackColor = System.Drawing.Color.WhiteSmoke;
			radioButtonZAxisOff1.BackColor = System.Drawing.Color.WhiteSmoke;
			radioButtonZAxisIntelligent1.BackColor = System.Drawing.Color.WhiteSmoke;
			radioButtonZAxisContinuous1.BackColor = System.Drawing.Color.WhiteSmoke;
			labelRecoilWeak.BackColor = System.Drawing.Color.WhiteSmoke;
			labelRecoilStrong.BackColor = System.Drawing.Color.WhiteSmoke;
		}

		/// <summary>
		/// Re-reads the EEPROM of the player's first connected aimtrak, stores its calibration and
		/// shows it in the raw-data boxes. Nothing changes when there is no connected aimtrak or
		/// the read gives null. A null calibration profile keeps the previously stored values,
		/// which are then shown again.
		/// </summary>
		private void buttonCalibrationRefresh_Click(object sender, EventArgs e)
		{
			Players selectedPlayer = this.getSelectedPlayer();

			List<IHidDevice> aimTraks = hidDeviceManager.getHidDevices(selectedPlayer, DeviceTypes.aimtrak, DeviceTypes.configuration);
			if (aimTraks.Count > 0 && aimTraks[0].getHidDeviceConnection() != null)
			{
				IHidDevice aimTrak = aimTraks[0];
				DeviceSettingsDTO deviceSettingsDTO = (DeviceSettingsDTO) aimTrak.getEepromSettings();
				if (deviceSettingsDTO != null)
				{
					setAppliedCalibrationValues(deviceSettingsDTO.getCalibrationProfileDTO(), selectedPlayer);
					this.getAppliedCalibrationValues(selectedPlayer);
				}
			}
		}

		/// <summary>
		/// Loads the "Default" Z-axis values and selects that profile in the combo for the selected
		/// player.
		/// </summary>
		private void buttonZAxisProfileDefault1_Click(object sender, EventArgs e)
		{
			setDefaultZAxisValues("Default");
			int playerNumber = ((int) getSelectedPlayer());
			int index = this.zAxisProfiles[playerNumber - 1].getIndexOf("Default");
			this.comboBoxZAxisProfile1.SelectedIndex = index;
		}

		/// <summary>
		/// Only acts once programLoadingComplete is true. It opens the current user's Run key,
		/// which Windows reads at sign-in to start programs, with write access. It deletes the
		/// utility's value and, if the box is checked, writes it again. The result is one entry
		/// when checked and none when unchecked.
		/// </summary>
		private void AtStartupLaunchUtilityCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(AtStartupLaunchUtilityCheckBox != null && programLoadingComplete)
			{
				RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
				try
				{
					// DeleteValue throws ArgumentException when the value does not exist, which is
					// the normal case the first time the box is checked.
					rk.DeleteValue("BranoLixProUtility");
				}
				catch(ArgumentException)
				{
					//suppress nonexistent value exception
				}
				if(AtStartupLaunchUtilityCheckBox.Checked)
				{
					// The path of StartMinimized.exe in the application's base directory is
					// wrapped in double quotes, so a directory with spaces is read as a single
					// command.
					string AppDataPath = @"""" + AppDomain.CurrentDomain.BaseDirectory + "StartMinimized.exe" + @"""";
					rk.SetValue("BranoLixProUtility", AppDataPath);
				}
				rk.Close();
			}
		}

		/// <summary>
		/// Opens the profile menu for the "Controls" profiles as a modal dialog, 160 by 100 from
		/// the main form's corner.
		/// </summary>
		private void controlsHamburgerButton_Click(object sender, EventArgs e)
		{
			ProfileMenuForm form = new ProfileMenuForm(this, "Controls");
			form.StartPosition = FormStartPosition.Manual;
			form.Location = new System.Drawing.Point((this.Location.X + 160), (this.Location.Y + 100));
			form.ShowDialog();
		}

		/// <summary>
		/// Opens the calibration assistant for the player's first aimtrak; if the player has none,
		/// nothing happens. Its standard calibration starts the gun's own routine. Its easy
		/// calibration takes each press of the player's gun, caught by raw input, as a shot.
		/// </summary>
		private void buttonAdvancedCalibration_Click(object sender, EventArgs e)
		{
			Players selectedPlayer = this.getSelectedPlayer();

			List<IHidDevice> aimTraks = hidDeviceManager.getHidDevices(selectedPlayer, DeviceTypes.aimtrak, DeviceTypes.configuration);

			if (aimTraks.Count > 0)
			{
				CalibrationAssistantForm form = new CalibrationAssistantForm(hidDeviceManager, selectedPlayer);
				form.StartPosition = FormStartPosition.Manual;
				form.Location = new System.Drawing.Point((this.Location.X + 160), (this.Location.Y + 100));
				// Raw input capture is started for the player before the controls view and before
				// the assistant is attached.
				rawInputCapture.startRawInputCapture(selectedPlayer);
				// The Controls view's capture, when it finds the gun's joystick, also takes its buttons
				StartControlsView();
				// The assistant is attached only for the time the dialog is open and detached as
				// soon as ShowDialog returns.
				rawInputCapture.setCalibrationAssistant(form);
				form.ShowDialog();
				rawInputCapture.setCalibrationAssistant(null);
				// The controls view is left running only if its view radio is the one checked.
				if (!radioButtonControlsView1.Checked)
				{
					StopControlsView();
				}
			}
		}

		/// <summary>
		/// CheckedChanged fires both when a radio is checked and when it is unchecked, so only the
		/// newly checked one acts. It mirrors the choice onto the main player radio and refreshes
		/// the force-feedback apply button for that player. The same pattern is repeated for
		/// players one to eight.
		/// </summary>
		private void radioButtonFfbPlayerOne_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonFfbPlayerOne.Checked)
			{
				radioButtonPlayerOne1.Checked = true;
				this.updateForceFeedbackApplyChangesButton(Players.One);
			}
		}

		private void radioButtonFfbPlayerTwo_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonFfbPlayerTwo.Checked)
			{
				radioButtonPlayerTwo1.Checked = true;
				this.updateForceFeedbackApplyChangesButton(Players.Two);
			}
		}

		private void radioButtonFfbPlayerThree_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonFfbPlayerThree.Checked)
			{
				radioButtonPlayerThree1.Checked = true;
				this.updateForceFeedbackApplyChangesButton(Players.Three);
			}
		}

		private void radioButtonFfbPlayerFour_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonFfbPlayerFour.Checked)
			{
				radioButtonPlayerFour1.Checked = true;
				this.updateForceFeedbackApplyChangesButton(Players.Four);
			}
		}
		private void radioButtonFfbPlayerFive_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonFfbPlayerFive.Checked)
			{
				radioButtonPlayerFive1.Checked = true;
				this.updateForceFeedbackApplyChangesButton(Players.Five);
			}
		}
		private void radioButtonFfbPlayerSix_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonFfbPlayerSix.Checked)
			{
				radioButtonPlayerSix1.Checked = true;
				this.updateForceFeedbackApplyChangesButton(Players.Six);
			}
		}

		private void radioButtonFfbPlayerSeven_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonFfbPlayerSeven.Checked)
			{
				radioButtonPlayerSeven1.Checked = true;
				this.updateForceFeedbackApplyChangesButton(Players.Seven);
			}
		}

		private void radioButtonFfbPlayerEight_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonFfbPlayerEight.Checked)
			{
				radioButtonPlayerEight1.Checked = true;
				this.updateForceFeedbackApplyChangesButton(Players.Eight);
			}
		}

		/// <summary>
		/// Hooks-tab player radios mirror the choice onto the main player radio only, with no
		/// apply-button refresh. The same pattern is repeated for players one to eight.
		/// </summary>
		private void radioButtonHooksPlayerOne_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonHooksPlayerOne.Checked)
			{
				radioButtonPlayerOne1.Checked = true;
			}
		}

		private void radioButtonHooksPlayerTwo_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonHooksPlayerTwo.Checked)
			{
				radioButtonPlayerTwo1.Checked = true;
			}
		}

		private void radioButtonHooksPlayerThree_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonHooksPlayerThree.Checked)
			{
				radioButtonPlayerThree1.Checked = true;

			}
		}

		private void radioButtonHooksPlayerFour_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonHooksPlayerFour.Checked)
			{
				radioButtonPlayerFour1.Checked = true;
			}
		}

		private void radioButtonHooksPlayerFive_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonHooksPlayerFive.Checked)
			{
				radioButtonPlayerFive1.Checked = true;
			}
		}

		private void radioButtonHooksPlayerSix_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonHooksPlayerSix.Checked)
			{
				radioButtonPlayerSix1.Checked = true;
			}
		}

		private void radioButtonHooksPlayerSeven_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonHooksPlayerSeven.Checked)
			{
				radioButtonPlayerSeven1.Checked = true;
			}
		}

		private void radioButtonHooksPlayerEight_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonHooksPlayerEight.Checked)
			{
				radioButtonPlayerEight1.Checked = true;
			}
		}

		/// <summary>
		/// Force-feedback tab entry to the shared details flow.
		/// </summary>
		private void buttonGunDetailsFfb_Click(object sender, EventArgs e)
		{
			this.buttonDetails();
		}

		/// <summary>
		/// Reaches buttonDetails through the light-gun tab's click handler.
		/// </summary>
		private void buttonGunDetailsHooks_Click(object sender, EventArgs e)
		{
			this.buttonGunDetails1_Click(sender, e);
		}

		/// <summary>
		/// The force-feedback and hooks tabs both forward to the light-gun tab's set-gun-id
		/// handler, passing on the same sender and arguments.
		/// </summary>
		private void buttonSetGunIdFfb_Click(object sender, EventArgs e)
		{
			this.buttonSetGunId1_Click(sender, e);
		}

		private void buttonSetGunIdHooks_Click(object sender, EventArgs e)
		{
			this.buttonSetGunId1_Click(sender, e);
		}

		/// <summary>
		/// Skipped during loading. Afterwards it calls updateMameFiles with false as the first
		/// argument, together with the detection checkbox, the two path text boxes and the
		/// auto-config checkbox.
		/// </summary>
		private void DetectMameCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(programLoadingComplete)
			{
				updateMameFiles(false, DetectMameCheckBox, MameExeTextBox, MameConfigTextBox, EnableMameAutoConfigCheckBox);
			}
		}
	}
}
