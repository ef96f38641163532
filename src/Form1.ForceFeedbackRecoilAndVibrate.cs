/*
 * Event handlers on the main form keep the force-feedback recoil and vibration controls consistent
 * with each other and send the edited settings to the selected player's device. Checkbox and radio
 * handlers enable or disable the matching rate, strength and duration group boxes, while each text
 * box and its track bar mirror each other and clamp the value to a fixed range. Most handlers end
 * by calling updateForceFeedbackApplyChangesButton and then the matching updateCustom...Profile
 * method, so every edit refreshes the apply button and the Custom profile state. Per-player data
 * lives in arrays indexed by the Players value minus one, because that value is treated as
 * 1-based. Apply copies the unapplied values into the device's EEPROM settings and rebuilds the
 * GUI for that player. Cancel restores the Custom profile values.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        /** Force Feedback - GENERAL **/
        #region ForceFeedbackRecoilTriggerRate

        private void checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen_CheckedChanged(object sender, EventArgs e)
        {
            // The group box is enabled while at least one of the two recoil trigger checkboxes is
            // checked, and disabled only when both are unchecked. Both handlers run the same test,
            // so toggling them in any order gives the same result.
            if (checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Checked
                || checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Checked)
            {
                groupBoxForceFeedbackRecoilTriggerRate.Enabled = true;
            }
            else
            {
                groupBoxForceFeedbackRecoilTriggerRate.Enabled = false;
            }

            // The apply button is updated before the Custom recoil profile, in the same order as
            // every other recoil handler here.
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// This mirrors the onscreen handler and tests both boxes, so it does not matter which box
        /// changed.
        /// </summary>
        private void checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen_CheckedChanged(object sender, EventArgs e)
        {
            if (checkboxButtonForceFeedbackRecoilTriggerEnabledOnscreen.Checked 
                || checkboxButtonForceFeedbackRecoilTriggerEnabledOffscreen.Checked)
            {
                groupBoxForceFeedbackRecoilTriggerRate.Enabled = true;
            }
            else
            {
                groupBoxForceFeedbackRecoilTriggerRate.Enabled = false;
            }

            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        /// <summary>
        /// Unlike the checkbox handlers, this does not look at any checkbox state. It disables the
        /// trigger rate group whenever it runs.
        /// </summary>
        private void radioButtonForceFeedbackRecoilTriggerDisable_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxForceFeedbackRecoilTriggerRate.Enabled = false;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        #endregion ForceFeedbackRecoilTriggerRate

        #region ForceFeedbackRecoilSmallButtonRate

        /// <summary>
        /// The small-button rate group follows this enable radio and its disable partner below,
        /// with no further condition.
        /// </summary>
        private void radioButtonForceFeedbackRecoilSmallButtonEnabled_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxForceFeedbackRecoilSmallButtonRate.Enabled = true;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        private void radioButtonForceFeedbackRecoilSmallButtonDisable_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxForceFeedbackRecoilSmallButtonRate.Enabled = false;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        #endregion ForceFeedbackRecoilSmallButtonRate

        #region ForceFeedbackRecoilLargeButtonRate

        /// <summary>
        /// This is the large-button counterpart of the small-button pair, with the same enable and
        /// disable behaviour.
        /// </summary>
        private void radioButtonForceFeedbackRecoilLargeButtonEnabled_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxForceFeedbackRecoilLargeButtonRate.Enabled = true;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        private void radioButtonForceFeedbackRecoilLargeButtonDisable_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxForceFeedbackRecoilLargeButtonRate.Enabled = false;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackRecoilProfile();
        }

        #endregion ForceFeedbackRecoilLargeButtonRate

        /** Force Feedback - Vibration **/
        #region ForceFeedbackVibrateProfile

        private void comboBoxForceFeedbackVibrateProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's display text is used as the profile name, which is then passed to
            // setDefaultForceFeedbackVibrateValues.
            String selectedProfile = comboBoxForceFeedbackVibrateProfile.GetItemText(comboBoxForceFeedbackVibrateProfile.SelectedItem);

            // An empty name loads nothing, but the apply button is still refreshed below.
            if (selectedProfile != "")
            {
                // A named preset always loads its values. "Custom" loads only while
                // profileChangeLock is false, so a switch to Custom made while the lock is set
                // keeps whatever the controls already show.
                if (selectedProfile != "Custom")
                {
                    setDefaultForceFeedbackVibrateValues(selectedProfile);
                }
                else if (!profileChangeLock)
                {
                    setDefaultForceFeedbackVibrateValues(selectedProfile);
                }
            }

            updateForceFeedbackApplyChangesButton();
        }
        private void buttonForceFeedbackVibrateProfileDefault_Click(object sender, EventArgs e)
        {
            // The Default values are loaded first. The combo index is then taken from the Default
            // profile DTO of the selected player, found in the array at index player minus one
            // (for example, Player 1 uses index 0).
            setDefaultForceFeedbackVibrateValues("Default");
            int selectedPlayer = (int)getSelectedPlayer();
            ForceFeedbackVibrateProfileDTO forceFeedbackVibrateProfileDTO = forceFeedbackVibrateProfiles[selectedPlayer - 1].getForceFeedbackButtonsProfile("Default");
            comboBoxForceFeedbackVibrateProfile.SelectedIndex = forceFeedbackVibrateProfileDTO.ForceFeedbackButtonsProfile;
        }
        #endregion ForceFeedbackVibrateProfile

        #region VibrationTrigger

        private void textBoxForceFeedbackVibrateTriggerStrength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text box holds a strength of 1 to 256, and the track bar holds that value
                // divided by 4 using integer division. For example, "100" gives 25 and "256" gives
                // 64. The text is parsed again in each branch below.
                int trackBarValue = int.Parse(textBoxForceFeedbackVibrateTriggerStrength.Text) / 4;
                // Above 256, the text is rewritten to "256" and the caret is set to index 3, the
                // end of that text, so typing continues after it. Rewriting Text raises
                // TextChanged again, and that second pass sees the clamped value.
                if (int.Parse(textBoxForceFeedbackVibrateTriggerStrength.Text) > 256)
                {
                    trackBarValue = 64;
                    textBoxForceFeedbackVibrateTriggerStrength.Text = "256";
                    textBoxForceFeedbackVibrateTriggerStrength.SelectionStart = 3;
                }
                else if (int.Parse(textBoxForceFeedbackVibrateTriggerStrength.Text) < 1)
                {
                    trackBarValue = 1;
                    textBoxForceFeedbackVibrateTriggerStrength.Text = "1";
                    textBoxForceFeedbackVibrateTriggerStrength.SelectionStart = 1;
                }

                trackBarForceFeedbackVibrateTriggerStrength.Value = trackBarValue;
            }
            catch (Exception)
            {
                trackBarForceFeedbackVibrateTriggerStrength.Value = 1;
            }



            // These refresh calls run whether parsing succeeded or failed.
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void textBoxForceFeedbackVibrateSmallButtonStrength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This follows the same clamping scheme as the trigger strength: text 1 to 256,
                // track bar equal to the text divided by 4, and a reset to 1 on unparsable text.
                int trackBarValue = int.Parse(textBoxForceFeedbackVibrateSmallButtonStrength.Text) / 4;
                if (int.Parse(textBoxForceFeedbackVibrateSmallButtonStrength.Text) > 256)
                {
                    trackBarValue = 64;
                    textBoxForceFeedbackVibrateSmallButtonStrength.Text = "256";
                    textBoxForceFeedbackVibrateSmallButtonStrength.SelectionStart = 3;
                }
                else if (int.Parse(textBoxForceFeedbackVibrateSmallButtonStrength.Text) < 1)
                {
                    trackBarValue = 1;
                    textBoxForceFeedbackVibrateSmallButtonStrength.Text = "1";
                    textBoxForceFeedbackVibrateSmallButtonStrength.SelectionStart = 1;
                }

                trackBarForceFeedbackVibrateSmallButtonStrength.Value = trackBarValue;
            }
            catch (Exception)
            {
                trackBarForceFeedbackVibrateSmallButtonStrength.Value = 1;
            }


            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void textBoxForceFeedbackVibrateLargeButtonStrength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the same 1 to 256 range with a divide-by-4 mapping, here for the
                // large-button strength.
                int trackBarValue = int.Parse(textBoxForceFeedbackVibrateLargeButtonStrength.Text) / 4;
                if (int.Parse(textBoxForceFeedbackVibrateLargeButtonStrength.Text) > 256)
                {
                    trackBarValue = 64;
                    textBoxForceFeedbackVibrateLargeButtonStrength.Text = "256";
                    textBoxForceFeedbackVibrateLargeButtonStrength.SelectionStart = 3;
                }
                else if (int.Parse(textBoxForceFeedbackVibrateLargeButtonStrength.Text) < 1)
                {
                    trackBarValue = 1;
                    textBoxForceFeedbackVibrateLargeButtonStrength.Text = "1";
                    textBoxForceFeedbackVibrateLargeButtonStrength.SelectionStart = 1;
                }

                trackBarForceFeedbackVibrateLargeButtonStrength.Value = trackBarValue;
            }
            catch (Exception)
            {
                trackBarForceFeedbackVibrateLargeButtonStrength.Value = 1;
            }


            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void trackBarForceFeedbackVibrateTriggerStrength_Scroll(object sender, EventArgs e)
        {
            // The track bar value is multiplied by 4 to get the text. For example, position 16
            // gives "64", and the TextChanged pass maps 64 back to 16, so the round trip does not
            // drift. Position 64 gives "256", the top of the text range.
            textBoxForceFeedbackVibrateTriggerStrength.Text = (trackBarForceFeedbackVibrateTriggerStrength.Value * 4).ToString();
        }

        private void trackBarForceFeedbackVibrateSmallButtonStrength_Scroll(object sender, EventArgs e)
        {
            // Setting Text here raises the text box's TextChanged event, and the apply-button and
            // profile refresh happen there when that handler is attached.
            textBoxForceFeedbackVibrateSmallButtonStrength.Text = (trackBarForceFeedbackVibrateSmallButtonStrength.Value * 4).ToString();
        }

        private void trackBarForceFeedbackVibrateLargeButtonStrength_Scroll(object sender, EventArgs e)
        {
            // This uses the same times-4 mapping for the large-button strength.
            textBoxForceFeedbackVibrateLargeButtonStrength.Text = (trackBarForceFeedbackVibrateLargeButtonStrength.Value * 4).ToString();
        }

        #endregion VibrationTrigger


        #region VibrationDurationTrigger
        private void textBoxForceFeedbackVibrateTriggerDuration_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Duration maps one to one between text and track bar, within the range 1 to 10.
                int trackBarValue = int.Parse(textBoxForceFeedbackVibrateTriggerDuration.Text);
                // Above 10, the text becomes "10" and the caret goes to index 2, its length. Below
                // 1, the text becomes "1" with the caret at index 1.
                if (trackBarValue > 10)
                {
                    trackBarValue = 10;
                    textBoxForceFeedbackVibrateTriggerDuration.Text = "10";
                    textBoxForceFeedbackVibrateTriggerDuration.SelectionStart = 2;
                }
                else if (trackBarValue < 1)
                {
                    trackBarValue = 1;
                    textBoxForceFeedbackVibrateTriggerDuration.Text = "1";
                    textBoxForceFeedbackVibrateTriggerDuration.SelectionStart = 1;
                }

                trackBarForceFeedbackVibrateTriggerDuration.Value = trackBarValue;
            }
            catch (Exception)
            {
                trackBarForceFeedbackVibrateTriggerDuration.Value = 1;
            }


            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void textBoxForceFeedbackVibrateSmallButtonDuration_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The small-button duration uses the same 1 to 10 range and caret handling as the
                // trigger duration.
                int trackBarValue = int.Parse(textBoxForceFeedbackVibrateSmallButtonDuration.Text);
                if (trackBarValue > 10)
                {
                    trackBarValue = 10;
                    textBoxForceFeedbackVibrateSmallButtonDuration.Text = "10";
                    textBoxForceFeedbackVibrateSmallButtonDuration.SelectionStart = 2;
                }
                else if (trackBarValue < 1)
                {
                    trackBarValue = 1;
                    textBoxForceFeedbackVibrateSmallButtonDuration.Text = "1";
                    textBoxForceFeedbackVibrateSmallButtonDuration.SelectionStart = 1;
                }

                trackBarForceFeedbackVibrateSmallButtonDuration.Value = trackBarValue;
            }
            catch (Exception)
            {
                trackBarForceFeedbackVibrateSmallButtonDuration.Value = 1;
            }



            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void textBoxForceFeedbackVibrateLargeButtonDuration_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The large-button duration uses the same 1 to 10 range and caret handling.
                int trackBarValue = int.Parse(textBoxForceFeedbackVibrateLargeButtonDuration.Text);
                if (trackBarValue > 10)
                {
                    trackBarValue = 10;
                    textBoxForceFeedbackVibrateLargeButtonDuration.Text = "10";
                    textBoxForceFeedbackVibrateLargeButtonDuration.SelectionStart = 2;
                }
                else if (trackBarValue < 1)
                {
                    trackBarValue = 1;
                    textBoxForceFeedbackVibrateLargeButtonDuration.Text = "1";
                    textBoxForceFeedbackVibrateLargeButtonDuration.SelectionStart = 1;
                }

                trackBarForceFeedbackVibrateLargeButtonDuration.Value = trackBarValue;
            }
            catch (Exception)
            {
                trackBarForceFeedbackVibrateLargeButtonDuration.Value = 1;
            }


            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void trackBarForceFeedbackVibrateTriggerDuration_Scroll(object sender, EventArgs e)
        {
            // The track bar value becomes the text unchanged. The TextChanged handler then
            // re-checks it against the 1 to 10 range.
            textBoxForceFeedbackVibrateTriggerDuration.Text = trackBarForceFeedbackVibrateTriggerDuration.Value.ToString();
        }

        private void trackBarForceFeedbackVibrateSmallButtonDuration_Scroll(object sender, EventArgs e)
        {
            textBoxForceFeedbackVibrateSmallButtonDuration.Text = trackBarForceFeedbackVibrateSmallButtonDuration.Value.ToString();
        }

        private void trackBarForceFeedbackVibrateLargeButtonDuration_Scroll(object sender, EventArgs e)
        {
            textBoxForceFeedbackVibrateLargeButtonDuration.Text = trackBarForceFeedbackVibrateLargeButtonDuration.Value.ToString();
        }

        private void checkBoxForceFeedbackVibrateTriggerContinuous_CheckedChanged(object sender, EventArgs e)
        {
            // While continuous is checked, only the duration text box, its track bar and the two
            // range labels are disabled. The surrounding duration group box stays as it is, and
            // the stored duration value is not changed.
            if (checkBoxForceFeedbackVibrateTriggerContinuous.Checked)
            {
                textBoxForceFeedbackVibrateTriggerDuration.Enabled = false;
                trackBarForceFeedbackVibrateTriggerDuration.Enabled = false;
                labelTriggerDurationShort.Enabled = false;
                labelTriggerDurationLong.Enabled = false;
            }
            else
            {
                // Unchecking continuous enables the four controls again, with the duration value
                // they held before.
                textBoxForceFeedbackVibrateTriggerDuration.Enabled = true;
                trackBarForceFeedbackVibrateTriggerDuration.Enabled = true;
                labelTriggerDurationShort.Enabled = true;
                labelTriggerDurationLong.Enabled = true;
            }


            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void checkBoxForceFeedbackVibrateSmallButtonContinuous_CheckedChanged(object sender, EventArgs e)
        {
            // The small-button continuous checkbox greys out the same four kinds of controls as
            // the trigger version.
            if (checkBoxForceFeedbackVibrateSmallButtonContinuous.Checked)
            {
                textBoxForceFeedbackVibrateSmallButtonDuration.Enabled = false;
                trackBarForceFeedbackVibrateSmallButtonDuration.Enabled = false;
                labelSmallButtonDurationShort.Enabled = false;
                labelSmallButtonDurationLong.Enabled = false;
            }
            else
            {
                textBoxForceFeedbackVibrateSmallButtonDuration.Enabled = true;
                trackBarForceFeedbackVibrateSmallButtonDuration.Enabled = true;
                labelSmallButtonDurationShort.Enabled = true;
                labelSmallButtonDurationLong.Enabled = true;
            }


            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void checkBoxForceFeedbackVibrateLargeButtonContinuous_CheckedChanged(object sender, EventArgs e)
        {
            // The large-button continuous checkbox greys out the same four kinds of controls as
            // the trigger version.
            if (checkBoxForceFeedbackVibrateLargeButtonContinuous.Checked)
            {
                textBoxForceFeedbackVibrateLargeButtonDuration.Enabled = false;
                trackBarForceFeedbackVibrateLargeButtonDuration.Enabled = false;
                labelLargeButtonDurationShort.Enabled = false;
                labelLargeButtonDurationLong.Enabled = false;
            }
            else
            {
                textBoxForceFeedbackVibrateLargeButtonDuration.Enabled = true;
                trackBarForceFeedbackVibrateLargeButtonDuration.Enabled = true;
                labelLargeButtonDurationShort.Enabled = true;
                labelLargeButtonDurationLong.Enabled = true;
            }


            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        #endregion VibrationDurationTrigger

        #region VibrationTriggerEnabled

        private void radioButtonForceFeedbackVibrateTriggerEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The enable radio turns on the strength and duration groups together. The continuous
            // checkbox state inside the duration group is left as it was.
            groupBoxForceFeedbackVibrateTriggerVibration.Enabled = true;
            groupBoxForceFeedbackVibrateTriggerDuration.Enabled = true;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void radioButtonForceFeedbackVibrateSmallButtonEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The small-button enable radio turns on its strength and duration groups as a pair.
            groupBoxForceFeedbackVibrateSmallButtonVibration.Enabled = true;
            groupBoxForceFeedbackVibrateSmallButtonDuration.Enabled = true;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void radioButtonForceFeedbackVibrateLargeButtonEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The large-button enable radio turns on its strength and duration groups as a pair.
            groupBoxForceFeedbackVibrateLargeButtonVibration.Enabled = true;
            groupBoxForceFeedbackVibrateLargeButtonDuration.Enabled = true;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }


        #endregion VibrationTriggerEnabled

        #region VibrationTriggerDisable

        private void radioButtonForceFeedbackVibrateTriggerDisable_CheckedChanged(object sender, EventArgs e)
        {
            // The disable radio turns off both groups without clearing their values, so enabling
            // again shows the earlier strength and duration.
            groupBoxForceFeedbackVibrateTriggerVibration.Enabled = false;
            groupBoxForceFeedbackVibrateTriggerDuration.Enabled = false;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void radioButtonForceFeedbackVibrateSmallButtonDisable_CheckedChanged(object sender, EventArgs e)
        {
            // The small-button disable radio turns off its strength and duration groups together.
            groupBoxForceFeedbackVibrateSmallButtonVibration.Enabled = false;
            groupBoxForceFeedbackVibrateSmallButtonDuration.Enabled = false;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        private void radioButtonForceFeedbackVibrateLargeButtonDisable_CheckedChanged(object sender, EventArgs e)
        {
            // The large-button disable radio turns off its strength and duration groups together.
            groupBoxForceFeedbackVibrateLargeButtonVibration.Enabled = false;
            groupBoxForceFeedbackVibrateLargeButtonDuration.Enabled = false;
            updateForceFeedbackApplyChangesButton();
            updateCustomForceFeedbackVibrateProfile();
        }

        #endregion VibrationTriggerDisable

        /** Force Feedback - Apply **/
        #region ForceFeedbackApplyChanges
        private void buttonForceFeedbackApplyChanges_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Players selectedPlayer = getSelectedPlayer();
            // Only devices of the two listed types for the selected player are fetched, and only
            // the first one in the list is used below.
            List<IHidDevice> hidDevices = hidDeviceManager.getHidDevices(selectedPlayer, DeviceTypes.aimForceOne, DeviceTypes.configuration);
            // The current tab is saved here because playerSelected below rebuilds the GUI, and the
            // tab is restored afterwards.
            int selectedTabIndex = tabControlForceFeedback.SelectedIndex;

            // With no device, or with a device that has no connection, nothing is written and the
            // GUI is only refreshed for the player.
            if (hidDevices.Count > 0 && hidDevices[0].getHidDeviceConnection() != null)
            {
                // Recoil is stopped before the settings are written. It is restarted at the end,
                // even when the device returned no settings.
                stopRecoil(selectedPlayer, hidDevices[0]);
                DeviceAimForceOneSettingsDTO deviceAimForceOneSettingsDTO = (DeviceAimForceOneSettingsDTO)hidDevices[0].getEepromSettings();


                if (deviceAimForceOneSettingsDTO != null)
                {
                    // A section is replaced only if the device's settings already contain it.
                    // First, setUnapplied... fills the array slot at player minus one from the
                    // controls, and then that slot's object is stored in the DTO.
                    if (deviceAimForceOneSettingsDTO.getForceFeedbackRecoilProfileDTO() != null)
                    {
                        setUnappliedForceFeedbackRecoilValues(selectedPlayer);
                        deviceAimForceOneSettingsDTO.setForceFeedbackRecoilProfileDTO(unappliedForceFeedbackRecoilChanges[(int)selectedPlayer - 1]);
                    }

                    if (deviceAimForceOneSettingsDTO.getForceFeedbackVibrateProfileDTO() != null)
                    {
                        setUnappliedForceFeedbackVibrateValues(selectedPlayer);
                        deviceAimForceOneSettingsDTO.setForceFeedbackVibrateProfileDTO(unappliedForceFeedbackVibrateChanges[(int)selectedPlayer - 1]);
                    }

                    if (deviceAimForceOneSettingsDTO.getForceFeedbackGeneralProfileDTO() != null)
                    {
                        // The selected player number is written into the general profile as a
                        // byte.
                        deviceAimForceOneSettingsDTO.getForceFeedbackGeneralProfileDTO().player = (byte)selectedPlayer;
                    }

                    // All three sections go back to the device in one setEepromSettings call.
                    hidDevices[0].setEepromSettings(deviceAimForceOneSettingsDTO);


                    // This blocks the UI thread for one second between the write and the refresh
                    // that follows.
                    Thread.Sleep(1000);
                    // The applied values are recorded first, then the player's GUI is rebuilt. The
                    // apply button is updated against those new applied values, and the saved tab
                    // is selected again.
                    setAppliedValues(selectedPlayer);
                    playerSelected(selectedPlayer);
                    updateForceFeedbackApplyChangesButton();
                    tabControlForceFeedback.SelectedIndex = selectedTabIndex;
                }

                startRecoil(selectedPlayer);
            }
            else
            {
                setPlayerGui(selectedPlayer);
            }
        }

        private void buttonForceFeedbackCancelChanges_Click(object sender, EventArgs e)
        {
            // Both recoil and vibrate controls are reloaded from each Custom profile before the
            // combos change.
            setDefaultForceFeedbackRecoilValues("Custom");
            setDefaultForceFeedbackVibrateValues("Custom");
            int selectedPlayer = (int)getSelectedPlayer();

            // The Custom index is looked up in the selected player's recoil profile list, at array
            // index player minus one. Setting SelectedIndex can raise the combo's change event.
            // The Custom profile is then updated explicitly.
            int customProfile = forceFeedbackRecoilProfiles[selectedPlayer - 1].getIndexOf("Custom");
            comboBoxForceFeedbackRecoilProfile.SelectedIndex = customProfile;
            updateCustomForceFeedbackRecoilProfile();

            // The same Custom lookup and selection is done for the vibrate profile list of the
            // same player.
            customProfile = forceFeedbackVibrateProfiles[selectedPlayer - 1].getIndexOf("Custom");
            comboBoxForceFeedbackVibrateProfile.SelectedIndex = customProfile;
            updateCustomForceFeedbackVibrateProfile();
        }
        #endregion ForceFeedbackApplyChanges

        private void listBoxGameHooksGames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of selection in the games list rebuilds the game hooks menu.
            updateGameHooksMenu();
        }
    }
}
