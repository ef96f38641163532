/*
 * Runs the gun configuration screen's live views, profile pickers and Apply button for the
 * selected player. The controls view opens the player's joystick and hands the on-screen mouse and
 * joystick buttons to rawInputCapture. The sensor view and the raw data tab share one coordinate
 * thread per device, which draws into pictureBoxSensorView1 and fills the raw data text boxes.
 * Profile and control pickers refresh the Apply button and rebuild the matching "Custom" profile.
 * Apply copies the UI into the per-player unapplied arrays, writes those into the device's EEPROM
 * settings, then reloads the applied values. hidDeviceManager, created at load, is the shared
 * source of devices for every handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Hides everything StartControlsView shows and turns joystick input off in
        /// rawInputCapture; jstControlsView itself is left as it is.
        /// </summary>
        private void StopControlsView()
        {
            // Joystick input is turned off before the buttons are hidden, so no further button
            // updates are sent to controls that are no longer visible.
            rawInputCapture.disableJoystick();
            controlsViewPictureBox.Visible = false;
            mouseControlsLabel.Visible = false;
            joystickControlsLabel.Visible = false;
            mouseLeftControlsButton.Visible = false;
            mouseMiddleControlsButton.Visible = false;
            mouseRightControlsButton.Visible = false;
            joystick1ControlsButton.Visible = false;
            joystick2ControlsButton.Visible = false;
            joystick3ControlsButton.Visible = false;
            joystick4ControlsButton.Visible = false;
            joystick5ControlsButton.Visible = false;
            joystick6ControlsButton.Visible = false;
            joystick7ControlsButton.Visible = false;
            joystick8ControlsButton.Visible = false;
        }

        /// <summary>
        /// Shows the controls view and, when exactly one joystick matches the selected player,
        /// starts raw input capture so the on-screen buttons follow the gun's mouse and joystick
        /// buttons. A fresh Joystick is made for this form's handle on every call, replacing any
        /// earlier jstControlsView.
        /// </summary>
        private void StartControlsView()
        {
            controlsViewPictureBox.Visible = true;
            // The picture box goes to the back so the labels and buttons stay drawn over it.
            controlsViewPictureBox.SendToBack();
            mouseControlsLabel.Visible = true;
            joystickControlsLabel.Visible = true;
            mouseLeftControlsButton.Visible = true;
            mouseMiddleControlsButton.Visible = true;
            mouseRightControlsButton.Visible = true;
            joystick1ControlsButton.Visible = true;
            joystick2ControlsButton.Visible = true;
            joystick3ControlsButton.Visible = true;
            joystick4ControlsButton.Visible = true;
            joystick5ControlsButton.Visible = true;
            joystick6ControlsButton.Visible = true;
            joystick7ControlsButton.Visible = true;
            joystick8ControlsButton.Visible = true;
            // Counts the devices acquired below; only a count of exactly one lets capture start.
            int jstCurrTmp = 0;
            IntPtr handle = this.Handle;
            jstControlsView = new Joystick(this.Handle);
            if (jstControlsView != null)
            {
                // FindJoysticks returns device names; a null array skips both loops, leaves the
                // count at zero and so leaves capture off.
                String[] jstDevices = jstControlsView.FindJoysticks();
                if (jstDevices != null)
                {
                    for (int i = 0; i < jstDevices.Count(); i++)
                    {

                        // The match ignores case because the name is lowered first; one such
                        // device anywhere in the list disables joystick detection for the whole
                        // view.
                        if (jstDevices[i].ToLower().Contains("ppjoy"))
                        {
                            System.Windows.Forms.MessageBox.Show("Controls View:\n\n\"" + jstDevices[i] + "\"\n\nHas been detected, and is known to interfere \nwith this software. To prevent issues, \njoystick button detection has been disabled.");
                            // Clearing the field both skips the acquisition loop below and keeps
                            // the count at zero, so capture stays off.
                            jstControlsView = null;
                            break;
                        }
                    }
                    if (jstControlsView != null)
                    {
                        for (int i = 0; i < jstDevices.Count(); i++)
                        {
                            // The player is matched by "#" and its numeric value: for a selected
                            // player with value 3, any name containing "#3" is acquired. Each
                            // match is acquired and counted, so two matches give a count of two.
                            if (jstDevices[i].Contains("#" + (int)getSelectedPlayer()))
                            {
                                jstControlsView.AcquireJoystick(jstDevices[i]);
                                jstCurrTmp++;
                            }
                        }
                    }
                }
            }
            // With zero or several matches the buttons are shown but no capture is started, so
            // they stay unhighlighted.
            if (jstCurrTmp == 1)
            {
                Players selectedPlayer = getSelectedPlayer();
                hidDeviceManager.getHidDevices(selectedPlayer, DeviceTypes.aimtrak, DeviceTypes.configuration);
                rawInputCapture.startRawInputCapture(jstControlsView, selectedPlayer);
                // The argument order is mouse left, right, middle and then joystick 1 to 8; the
                // middle and right mouse buttons swap places compared with the visibility lists
                // above.
                rawInputCapture.setControlsView(mouseLeftControlsButton, mouseRightControlsButton, mouseMiddleControlsButton, joystick1ControlsButton, joystick2ControlsButton, joystick3ControlsButton, joystick4ControlsButton, joystick5ControlsButton, joystick6ControlsButton, joystick7ControlsButton, joystick8ControlsButton);
                // Joystick input is enabled only after capture has started and the buttons have
                // been handed over, the reverse of the order in StopControlsView.
                rawInputCapture.enableJoystick();
            }
        }

        /// <summary>
        /// CheckedChanged fires both when this radio button gains and when it loses the check, so
        /// one handler starts the view on selection and stops it when another view is chosen.
        /// </summary>
        private void radioButtonControlsView1_CheckedChanged(object sender, System.EventArgs e)
        {
            Players selectedPlayer = getSelectedPlayer();
            if (radioButtonControlsView1.Checked)
            {
                StartControlsView();
            }
            else
            {
                StopControlsView();
            }
        }

        /// <summary>
        /// On check, starts the live sensor display for the selected player's first device, or
        /// shows a disabled label for early firmware. On uncheck, hides both and stops coordinate
        /// threads unless the raw data tab still needs them.
        /// </summary>
        private void radioButtonSensorView1_CheckedChanged(object sender, System.EventArgs e)
        {
            Players playerIndex = getSelectedPlayer();
            if (radioButtonSensorView1.Checked)
            {
                // Every step of the chain must succeed (a set player, a device, an open
                // connection, EEPROM settings and an information profile); if any fails, nothing
                // is shown and no thread starts.
                if (playerIndex != Players.Unset)
                {
                    var playerHidDevices = hidDeviceManager.getHidDevices(playerIndex, DeviceTypes.aimtrak, DeviceTypes.configuration);
                    if (playerHidDevices.Count > 0)
                    {
                        if (playerHidDevices[0].getHidDeviceConnection() != null)
                        {
                            DeviceSettingsDTO eepromSettings = (DeviceSettingsDTO)(playerHidDevices[0].getEepromSettings());
                            if (eepromSettings != null)
                            {
                                if (eepromSettings.getInformationProfileDTO() != null)
                                {
                                    String gunType = eepromSettings.getInformationProfileDTO().sensorType;
                                    String gunVersion = eepromSettings.getInformationProfileDTO().firmwareVersion;
                                    // The condition reduces to "not an Aimtrak with firmware
                                    // starting 1.". Type "Aimtrak" with version "1.5" gives the
                                    // disabled label; "Aimtrak" with "2.0", or any other sensor
                                    // type, gives the live view.
                                    if (!gunType.Equals("Aimtrak") || ((gunType.Equals("Aimtrak")) && (!gunVersion.StartsWith("1."))))
                                    {
                                        pictureBoxSensorView1.Visible = true;
                                        pictureBoxSensorView1.BringToFront();
                                        startCoordinatesThread(playerHidDevices[0]);
                                    }
                                    else
                                    {
                                        // In the early-firmware branch the picture box is only
                                        // brought forward, not made visible, and no coordinate
                                        // thread is started.
                                        SensorViewDisabledLabel.Visible = true;
                                        pictureBoxSensorView1.BringToFront();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                SensorViewDisabledLabel.Visible = false;
                pictureBoxSensorView1.Visible = false;
                pictureBoxSensorView1.SendToBack();
                // The raw data tab runs off the same coordinate thread, so threads are left
                // running while that tab is selected.
                if ((tabControlGunConfiguration != null) && (tabControlGunConfiguration.SelectedTab != null) && (!tabControlGunConfiguration.SelectedTab.Name.Equals("tabRawData")))
                {
                    // Enum.GetValues yields every Players member, so each member's device list is
                    // asked for and each device in it is stopped, not only the selected player's.
                    foreach (Players player in Enum.GetValues(typeof(Players)))
                    {
                        List<IHidDevice> playerHidDevices = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
                        for (int i = 0; i < playerHidDevices.Count; i++)
                        {
                            playerHidDevices[i].stopCoordinatesThread();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the selected player's applied settings when a settings tab is chosen, and starts
        /// or stops coordinate threads depending on whether raw data is shown.
        /// </summary>
        private void Tabs_SelectedIndexChanged(Object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                Players playerIndex = getSelectedPlayer();
                // Once the flag is set, further tab changes skip the reload until something else
                // clears it, except tabIRGain, which always passes. The raw data block below is
                // outside this gate and always runs.
                if ((tabDetectionTimerEnabled == false) || (e.TabPage.Name.Equals("tabIRGain")))
                {
                    tabDetectionTimerEnabled = true;
                    tabDetetionWaitTimer.Start();  // small delay to prevent reacting to cursor skimming across tabs
                    // Only these three tabs reload from the device; any other tab skips straight
                    // to the raw data check.
                    if (e.TabPage.Name.Equals("tabCalibration") || e.TabPage.Name.Equals("tabIRGain") || e.TabPage.Name.Equals("tabControls"))
                    {
                        List<IHidDevice> playerHidDevices = hidDeviceManager.getHidDevices(playerIndex, DeviceTypes.aimtrak, DeviceTypes.configuration);
                        if (playerHidDevices.Count > 0)
                        {
                            if (playerHidDevices[0].getHidDeviceConnection() != null)
                            {
                                DeviceSettingsDTO eepromSettings = (DeviceSettingsDTO)playerHidDevices[0].getEepromSettings();
                                if (eepromSettings != null)
                                {
                                    CalibrationProfileDTO calibrationProfileDTO = eepromSettings.getCalibrationProfileDTO();
                                    // Applied values are set from the device first and then read
                                    // back into the UI; the calibration profile is taken as
                                    // returned, without a null check.
                                    setAppliedCalibrationValues(calibrationProfileDTO, playerIndex);
                                    getAppliedCalibrationValues(playerIndex);
                                    // Clears the calibration status left by the coordinate thread.
                                    textBoxRawDataCalStatus.Text = "";
                                    IRGainProfileDTO irGainProfileDTO = eepromSettings.getIRGainProfileDTO();
                                    if (irGainProfileDTO != null)
                                    {
                                        // The unapplied arrays are indexed by the player's numeric
                                        // value minus one. IR gain is reloaded only when the
                                        // pending value differs from the device's and Apply is
                                        // disabled, so pending edits are not overwritten.
                                        if ((unappliedIrGainChanges[(int)playerIndex - 1].irGain != irGainProfileDTO.irGain) && (!buttonHomeApplyChanges.Enabled))
                                        {
                                            setAppliedIRGainValues(irGainProfileDTO, playerIndex);
                                            getAppliedIRGainValues(playerIndex);
                                        }
                                    }
                                    ControlProfileDTO controlProfileDTO = eepromSettings.getControlProfileDTO();
                                    if (controlProfileDTO != null)
                                    {
                                        // Control values are reloaded only when Apply is disabled,
                                        // so an edit still waiting to be applied keeps its UI
                                        // values.
                                        if (!buttonHomeApplyChanges.Enabled)
                                        {
                                            setAppliedGunControlValues(controlProfileDTO, playerIndex);
                                            getAppliedGunControlValues(playerIndex);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The raw data tab starts the selected player's first device's coordinate thread.
                // Any other tab stops every thread, unless the sensor view is checked and still
                // using them.
                if ((e.TabPage.Name.Equals("tabRawData")))
                {
                    var playerHidDevices = hidDeviceManager.getHidDevices(playerIndex, DeviceTypes.aimtrak, DeviceTypes.configuration);
                    if (playerHidDevices.Count > 0)
                    {
                        if (playerHidDevices[0].getHidDeviceConnection() != null)
                        {
                            startCoordinatesThread(playerHidDevices[0]);
                        }
                    }
                }                
                else if (!radioButtonSensorView1.Checked)
                {
                    foreach (Players player in Enum.GetValues(typeof(Players)))
                    {
                        List<IHidDevice> playerHidDevices = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
                        for (int i = 0; i < playerHidDevices.Count; i++)
                        {
                            playerHidDevices[i].stopCoordinatesThread();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the twelve raw data text boxes in a fixed order and starts the device's
        /// coordinate thread with them and the shared sensor picture box. The position of each box
        /// is what the device side relies on: 0 and 1 are the coordinates, 9 the calibration status
        /// and 11 the distance. Reordering the array would put values in the wrong boxes.
        /// </summary>
        private void startCoordinatesThread(IHidDevice playerHidDevice)
        {
            TextBox[] rawDataFields = new TextBox[12];
            rawDataFields[0] = textBoxRawDataCoordinateX;
            rawDataFields[1] = textBoxRawDataCoordinateY;
            rawDataFields[2] = textBoxRawDataOSX;
            rawDataFields[3] = textBoxRawDataOSY;
            rawDataFields[4] = textBoxRawDataSFX;
            rawDataFields[5] = textBoxRawDataSFY;
            rawDataFields[6] = textBoxRawDataScalingX;
            rawDataFields[7] = textBoxRawDataScalingY;
            rawDataFields[8] = textBoxRawDataTilt;
            rawDataFields[9] = textBoxRawDataCalStatus;
            rawDataFields[10] = textBoxRawDataBrightness;
            rawDataFields[11] = textBoxRawDataDistance;
            playerHidDevice.startCoordinatesThread(pictureBoxSensorView1, rawDataFields);
        }

        /// <summary>
        /// Each profile picker follows the same pattern: empty text loads nothing, a named profile
        /// loads its defaults, and "Custom" loads only while profileChangeLock is false. So with
        /// the lock set, selecting "Custom" keeps the values already in the controls. The Apply
        /// button is refreshed on every path, including the empty one.
        /// </summary>
        private void comboBoxControlsProfile1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            String comboBoxControlsProfileItemSelected = comboBoxControlsProfile1.GetItemText(comboBoxControlsProfile1.SelectedItem);
            if (!comboBoxControlsProfileItemSelected.Equals(""))
            {
                if (!comboBoxControlsProfileItemSelected.Equals("Custom"))
                {
                    setDefaultGunControlValues(comboBoxControlsProfileItemSelected);
                }
                else
                {
                    if (profileChangeLock == false)
                    {
                        setDefaultGunControlValues(comboBoxControlsProfileItemSelected);
                    }
                }
            }
            // Runs even when nothing was loaded, so the Apply button always reflects the current
            // selection.
            updateLightGunApplyChangesButton();
        }

        /// <summary>
        /// Same pattern for the IR gain profile; a locked "Custom" selection keeps the current gain
        /// controls unchanged.
        /// </summary>
        private void comboBoxIRGainProfile1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            String comboBoxIRGainProfileItemSelected = comboBoxIRGainProfile1.GetItemText(comboBoxIRGainProfile1.SelectedItem);
            if (!comboBoxIRGainProfileItemSelected.Equals(""))
            {
                if (!comboBoxIRGainProfileItemSelected.Equals("Custom"))
                {
                    setDefaultIRGainValues(comboBoxIRGainProfileItemSelected);
                }
                else
                {
                    if (profileChangeLock == false)
                    {
                        setDefaultIRGainValues(comboBoxIRGainProfileItemSelected);
                    }
                }
            }
            updateLightGunApplyChangesButton();
        }

        /// <summary>
        /// Same pattern for the Z axis profile, loading defaults through setDefaultZAxisValues.
        /// </summary>
        private void comboBoxZAxisProfile1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            String comboBoxZAxisProfileItemSelected = comboBoxZAxisProfile1.GetItemText(comboBoxZAxisProfile1.SelectedItem);
            if (!comboBoxZAxisProfileItemSelected.Equals(""))
            {
                if (!comboBoxZAxisProfileItemSelected.Equals("Custom"))
                {
                    setDefaultZAxisValues(comboBoxZAxisProfileItemSelected);
                }
                else
                {
                    if (profileChangeLock == false)
                    {
                        setDefaultZAxisValues(comboBoxZAxisProfileItemSelected);
                    }
                }
            }
            updateLightGunApplyChangesButton();
        }

        /// <summary>
        /// Same pattern for the recoil profile; the selected text is read through GetItemText, so a
        /// null item gives an empty string and loads nothing.
        /// </summary>
        private void comboBoxRecoilProfile_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            String comboBoxRecoilProfileItemSelected;
            comboBoxRecoilProfileItemSelected = comboBoxRecoilProfile.GetItemText(comboBoxRecoilProfile.SelectedItem);
            if (!comboBoxRecoilProfileItemSelected.Equals(""))
            {
                if (!comboBoxRecoilProfileItemSelected.Equals("Custom"))
                {
                    setDefaultRecoilValues(comboBoxRecoilProfileItemSelected);
                }
                else
                {
                    if (profileChangeLock == false)
                    {
                        setDefaultRecoilValues(comboBoxRecoilProfileItemSelected);
                    }
                }
            }
            updateLightGunApplyChangesButton();
        }

        /// <summary>
        /// A mouse action on any button cannot coexist with a joystick tracking mode, so choosing
        /// one moves tracking back to its first item. That assignment fires
        /// comboBoxTracking1_SelectedIndexChanged before the refresh calls below run.
        /// </summary>
        private void comboBoxOnscreenTrigger1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBoxTracking1.SelectedItem != null)
            {
                if ((comboBoxTracking1.SelectedItem.ToString().Contains("Joystick")) && comboBoxOnscreenTrigger1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxTracking1.SelectedIndex = 0;
                }
            }
            updateLightGunApplyChangesButton();
            // Rebuilds the custom control profile after any tracking change above, so it records
            // the final state.
            updateCustomGunControlProfile();
        }


        /// <summary>
        /// Same mouse-versus-joystick check as the onscreen trigger, for the offscreen trigger.
        /// </summary>
        private void comboBoxOffscreenTrigger1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBoxTracking1.SelectedItem != null)
            {
                if ((comboBoxTracking1.SelectedItem.ToString().Contains("Joystick")) && comboBoxOffscreenTrigger1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxTracking1.SelectedIndex = 0;
                }
            }
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        /// <summary>
        /// Same check for the onscreen small button.
        /// </summary>
        private void comboBoxOnscreenSmallButton1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBoxTracking1.SelectedItem != null)
            {
                if ((comboBoxTracking1.SelectedItem.ToString().Contains("Joystick")) && comboBoxOnscreenSmallButton1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxTracking1.SelectedIndex = 0;
                }
            }
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        /// <summary>
        /// Same check for the offscreen small button.
        /// </summary>
        private void comboBoxOffscreenSmallButton1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBoxTracking1.SelectedItem != null)
            {
                if ((comboBoxTracking1.SelectedItem.ToString().Contains("Joystick")) && comboBoxOffscreenSmallButton1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxTracking1.SelectedIndex = 0;
                }
            }
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        /// <summary>
        /// Same check for the onscreen large button.
        /// </summary>
        private void comboBoxOnscreenLargeButton1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBoxTracking1.SelectedItem != null)
            {
                if ((comboBoxTracking1.SelectedItem.ToString().Contains("Joystick")) && comboBoxOnscreenLargeButton1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxTracking1.SelectedIndex = 0;
                }
            }
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        /// <summary>
        /// Same check for the offscreen large button.
        /// </summary>
        private void comboBoxOffscreenLargeButton1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBoxTracking1.SelectedItem != null)
            {
                if ((comboBoxTracking1.SelectedItem.ToString().Contains("Joystick")) && comboBoxOffscreenLargeButton1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxTracking1.SelectedIndex = 0;
                }
            }
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        /// <summary>
        /// Same profile pattern as the controls picker, for colors; "Custom" under
        /// profileChangeLock keeps the current colors.
        /// </summary>
        private void comboBoxColorProfile1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            String comboBoxColorProfileItemSelected = comboBoxColorProfile1.GetItemText(comboBoxColorProfile1.SelectedItem);
            if (!comboBoxColorProfileItemSelected.Equals(""))
            {
                if (!comboBoxColorProfileItemSelected.Equals("Custom"))
                {
                    setDefaultColorValues(comboBoxColorProfileItemSelected);
                }
                else
                {
                    if (profileChangeLock == false)
                    {
                        setDefaultColorValues(comboBoxColorProfileItemSelected);
                    }
                }
            }
            updateLightGunApplyChangesButton();
        }

        private void comboBoxGunType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Both refreshes run before the option lists below change, so they see the controls as
            // they were before the gun type switch.
            updateLightGunApplyChangesButton();
            updateCustomColorProfile();
            // Only BranoLix guns offer a white shell. The Contains checks stop the item from being
            // added twice or removed when absent.
            if (comboBoxGunType.Text.Equals("BranoLix v2"))
            {
                // BranoLix v2 shows nose guard and trigger colors, BranoLix v1 shows trigger color
                // only, and any other type hides both along with their labels.
                comboBoxNoseGuardColor.Visible = true;
                comboBoxTriggerColor.Visible = true;
                colorNoseGuardLabel.Visible = true;
                colorButtonsLabel.Visible = true;
                if (!comboBoxGunShellColor.Items.Contains("White"))
                {
                    comboBoxGunShellColor.Items.Add("White");
                }
            }
            else if (comboBoxGunType.Text.Equals("BranoLix v1"))
            {
                comboBoxNoseGuardColor.Visible = false;
                comboBoxTriggerColor.Visible = true;
                colorNoseGuardLabel.Visible = false;
                colorButtonsLabel.Visible = true;
                if (!comboBoxGunShellColor.Items.Contains("White"))
                {
                    comboBoxGunShellColor.Items.Add("White");
                }
            }
            else
            {
                comboBoxNoseGuardColor.Visible = false;
                comboBoxTriggerColor.Visible = false;
                colorNoseGuardLabel.Visible = false;
                colorButtonsLabel.Visible = false;
                if (comboBoxGunShellColor.Items.Contains("White"))
                {
                    comboBoxGunShellColor.Items.Remove("White");
                }
            }
        }

        /// <summary>
        /// Each color picker refreshes the Apply button and then rebuilds the custom color profile
        /// from the current selections.
        /// </summary>
        private void comboBoxGunShellColor_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomColorProfile();
        }

        private void comboBoxTriggerColor_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomColorProfile();
        }

        private void comboBoxSmallButtonColor_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomColorProfile();
        }

        private void comboBoxLargeButtonColor_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomColorProfile();
        }

        private void comboBoxNoseGuardColor_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomColorProfile();
        }

        /// <summary>
        /// Calibration delay and the calibration checkboxes below change only the control profile,
        /// so they refresh Apply and rebuild the custom control profile.
        /// </summary>
        private void comboBoxCalDelay1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        /// <summary>
        /// Switching tracking to exactly "Joystick" moves every button that has a mouse action to a
        /// fixed item (indexes 7, 7, 3, 5, 4 and 6 in the order below). Each assignment fires that
        /// picker's own handler, which runs its own tracking check and refresh. The match here is
        /// exact equality, while the button handlers test whether the text contains "Joystick".
        /// </summary>
        private void comboBoxTracking1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (((ComboBox)sender).SelectedItem.Equals("Joystick"))
            {
                if (comboBoxOnscreenTrigger1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxOnscreenTrigger1.SelectedIndex = 7;
                }
                if (comboBoxOffscreenTrigger1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxOffscreenTrigger1.SelectedIndex = 7;
                }
                if (comboBoxOnscreenSmallButton1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxOnscreenSmallButton1.SelectedIndex = 3;
                }
                if (comboBoxOffscreenSmallButton1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxOffscreenSmallButton1.SelectedIndex = 5;
                }
                if (comboBoxOnscreenLargeButton1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxOnscreenLargeButton1.SelectedIndex = 4;
                }
                if (comboBoxOffscreenLargeButton1.SelectedItem.ToString().Contains("Mouse"))
                {
                    comboBoxOffscreenLargeButton1.SelectedIndex = 6;
                }
            }
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        /// <summary>
        /// The six calibration checkboxes share this refresh; none of them touch the tracking mode.
        /// </summary>
        private void checkBoxTriggerCalOnscreen1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        private void checkBoxTriggerCalOffscreen1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        private void checkBoxSmallButtonCalOnscreen1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        private void checkBoxSmallButtonCalOffscreen1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        private void checkBoxLargeButtonCalOnscreen1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        private void checkBoxLargeButtonCalOffscreen1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomGunControlProfile();
        }

        /// <summary>
        /// Writes every pending profile for the selected player to the device and reloads the UI
        /// from the result. Recoil is stopped and the player, view and tab controls are disabled
        /// for the duration, so nothing can switch player or view mid-write. Only profiles the
        /// device already reports (non-null) are replaced. A device that returns no Z axis profile,
        /// for example, keeps none.
        /// </summary>
        private void buttonHomeApplyChanges_Click(System.Object sender, System.EventArgs e)
        {
            Players playerIndex = getSelectedPlayer();
            stopRecoil(playerIndex, null);
            Cursor.Current = Cursors.WaitCursor;
            // The tab index is saved here and restored after the re-enable block, since reloading
            // the player may change the selection.
            int guiDisplaySelection = tabControlGunConfiguration.SelectedIndex;
            radioButtonGunView1.Enabled = false;
            buttonHomeApplyChanges.Enabled = false;
            buttonGunDetails1.Enabled = false;
            buttonGunDetailsFfb.Enabled = false;
            buttonGunDetailsHooks.Enabled = false;
            radioButtonControlsView1.Enabled = false;
            radioButtonSensorView1.Enabled = false;
            tabControlGunConfiguration.Enabled = false;
            buttonHomeCancelChanges.Enabled = false;
            radioButtonPlayerOne1.Enabled = false;
            radioButtonPlayerTwo1.Enabled = false;
            radioButtonPlayerThree1.Enabled = false;
            radioButtonPlayerFour1.Enabled = false;
            radioButtonPlayerFive1.Enabled = false;
            radioButtonPlayerSix1.Enabled = false;
            radioButtonPlayerSeven1.Enabled = false;
            radioButtonPlayerEight1.Enabled = false;
            buttonSetGunId1.Enabled = false;

            var playerHidDevices = hidDeviceManager.getHidDevices(playerIndex, DeviceTypes.aimtrak, DeviceTypes.configuration);
            if (playerHidDevices.Count > 0)
            {
                if (playerHidDevices[0].getHidDeviceConnection() != null)
                {
                    DeviceSettingsDTO eepromSettings = (DeviceSettingsDTO)playerHidDevices[0].getEepromSettings();
                    if (eepromSettings != null)
                    {
                        if (eepromSettings.getControlProfileDTO() != null)
                        {
                            // The UI values are first copied into the player's unapplied entry,
                            // and that same entry is then placed into the settings. The following
                            // four profiles repeat this step.
                            setUnappliedGunControlValues(playerIndex);
                            eepromSettings.setControlProfileDTO(unappliedGunControlChanges[(int)playerIndex - 1]);
                        }
                        if (eepromSettings.getIRGainProfileDTO() != null)
                        {
                            setUnappliedIrGainValues(playerIndex);
                            eepromSettings.setIRGainProfileDTO(unappliedIrGainChanges[(int)playerIndex - 1]);
                        }
                        if (eepromSettings.getZAxisProfileDTO() != null)
                        {
                            setUnappliedZAxisValues(playerIndex);
                            eepromSettings.setZAxisProfileDTO(unappliedZAxisChanges[(int)playerIndex - 1]);
                        }
                        if (eepromSettings.getColorProfileDTO() != null)
                        {
                            setUnappliedColorValues(playerIndex);
                            eepromSettings.setColorProfileDTO(unappliedColorChanges[(int)playerIndex - 1]);
                        }
                        if (eepromSettings.getRecoilProfileDTO() != null)
                        {
                            setUnappliedRecoilValues(playerIndex);
                            eepromSettings.setRecoilProfileDTO(unappliedRecoilChanges[(int)playerIndex - 1]);
                        }
                        // All profiles go to the device in one call, after every present profile
                        // has been replaced.
                        playerHidDevices[0].setEepromSettings(eepromSettings);
                        // Blocks the UI thread for one second before the applied values are
                        // recorded and the player is reloaded.
                        Thread.Sleep(1000);
                        setAppliedValues(playerIndex);
                        playerSelected(playerIndex);
                        // A ComboBox does not raise SelectedIndexChanged when set to its current
                        // index, so the selection is moved away and back to rerun the profile
                        // handler. Index 0 goes via 1, so the list needs at least two items. Index
                        // 1 or more goes via 0, and no selection (-1) is left alone.
                        if (comboBoxControlsProfile1.SelectedIndex == 0)
                        {
                            comboBoxControlsProfile1.SelectedIndex = 1;
                            comboBoxControlsProfile1.SelectedIndex = 0;
                        }
                        else if (comboBoxControlsProfile1.SelectedIndex >= 1)
                        {
                            int ctrllerCurrSel = comboBoxControlsProfile1.SelectedIndex;
                            comboBoxControlsProfile1.SelectedIndex = 0;
                            comboBoxControlsProfile1.SelectedIndex = ctrllerCurrSel;
                        }

                        // The same away-and-back step reruns the color profile handler for the
                        // restored selection.
                        if (comboBoxColorProfile1.SelectedIndex == 0)
                        {
                            comboBoxColorProfile1.SelectedIndex = 1;
                            comboBoxColorProfile1.SelectedIndex = 0;
                        }
                        else if (comboBoxColorProfile1.SelectedIndex >= 1)
                        {
                            int ctrllerCurrSel = comboBoxColorProfile1.SelectedIndex;
                            comboBoxColorProfile1.SelectedIndex = 0;
                            comboBoxColorProfile1.SelectedIndex = ctrllerCurrSel;
                        }
                        // These backgrounds are reset to WhiteSmoke once the new settings are
                        // written.
                        radioButtonAutoGain1.BackColor = Color.WhiteSmoke;
                        radioButtonManualGain1.BackColor = Color.WhiteSmoke;
                        IRGainLabel.BackColor = Color.WhiteSmoke;
                        radioButtonZAxisOff1.BackColor = Color.WhiteSmoke;
                        radioButtonZAxisIntelligent1.BackColor = Color.WhiteSmoke;
                        radioButtonZAxisContinuous1.BackColor = Color.WhiteSmoke;
                        labelRecoilWeak.BackColor = Color.WhiteSmoke;
                        labelRecoilStrong.BackColor = Color.WhiteSmoke;
                    }
                    // The home screen refresh, Apply button update and recoil restart happen only
                    // when a connected device was found; recoil stopped at the start stays stopped
                    // otherwise.
                    setAppliedHomeScreenForCurrentPlayer(true);
                    updateLightGunApplyChangesButton();
                    startRecoil(playerIndex);
                }
            }
            // Every path, with or without a gun or its settings, gives back the controls locked
            // above.
            buttonGunDetails1.Enabled = true;
            buttonGunDetailsFfb.Enabled = true;
            buttonGunDetailsHooks.Enabled = true;
            radioButtonGunView1.Enabled = true;
            radioButtonControlsView1.Enabled = true;
            radioButtonSensorView1.Enabled = true;
            tabControlGunConfiguration.Enabled = true;
            radioButtonPlayerOne1.Enabled = true;
            radioButtonPlayerTwo1.Enabled = true;
            radioButtonPlayerThree1.Enabled = true;
            radioButtonPlayerFour1.Enabled = true;
            radioButtonPlayerFive1.Enabled = true;
            radioButtonPlayerSix1.Enabled = true;
            radioButtonPlayerSeven1.Enabled = true;
            radioButtonPlayerEight1.Enabled = true;
            buttonSetGunId1.Enabled = true;
            tabControlGunConfiguration.SelectedIndex = guiDisplaySelection;
            // The MAME remapper is checked after every Apply, but its file is written only while
            // auto configuration is checked.
            verifyMameIdRemapper();
            if (EnableMameAutoConfigCheckBox.Checked)
            {
                mameRemapperWriteFile(true, false);
            }

            // Starting the controls view again builds a new Joystick and capture for the player
            // after the write.
            if (radioButtonControlsView1.Checked)
            {
                StartControlsView();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The force feedback pickers and recoil sliders below only refresh the Apply button; none
        /// of them rebuilds a custom profile.
        /// </summary>
        private void comboBoxForceFeedbackOnScreenTrigger1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
        }

        private void comboBoxForceFeedbackOffScreenTrigger1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
        }

        private void comboBoxForceFeedbackOnScreenSmallButton1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
        }

        private void comboBoxForceFeedbackOffScreenSmallButton1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
        }

        private void comboBoxForceFeedbackOnScreenLargeButton1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
        }

        private void comboBoxForceFeedbackOffScreenLargeButton1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
        }


        /// <summary>
        /// Scroll fires for each step of the slider, so the Apply button is refreshed on every step
        /// of a drag.
        /// </summary>
        private void trackBarRecoilStrength1_Scroll(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
        }

        private void trackBarRecoilSpeed1_Scroll(System.Object sender, System.EventArgs e)
        {
            updateLightGunApplyChangesButton();
        }

		/// <summary>
		/// Errors while stopping threads are shown through DisplayException instead of escaping the
		/// close event.
		/// </summary>
		private void MainForm_Closed(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				this.Shutdown();
			}
			catch (Exception exc)
			{
				DisplayException("MainForm_Closed", exc);
			}
		}
		private void MainForm_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
            try
            {
                // FrmMy is set before the device manager is constructed with it, and the manager
                // exists before Startup runs.
                FrmMy = this;
                // instantiate our HID device scan event handler so that we can automatically update the User Interface
                // as HID devices are connected/disconnected
                hidDeviceManager = new HidDeviceManager(FrmMy);
                Startup();
            }
            catch (Exception exc)
            {
                // A failure anywhere in construction or Startup is reported here, and the form
                // keeps loading with whatever was set up before the failure.
                DisplayException("MainForm_Load", exc);
            }
		}


        private void MainForm_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
        }

		/// <summary>
		/// Stops the coordinate thread of every device of every Players member. This runs from the
		/// close handler, whose catch reports any exception, including one from a device manager
		/// never created because load failed.
		/// </summary>
		private void Shutdown()
		{

            foreach (Players player in Enum.GetValues(typeof(Players)))
            {
                List<IHidDevice> playerHidDevices = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
                for (int i = 0; i < playerHidDevices.Count; i++)
                {
                    playerHidDevices[i].stopCoordinatesThread();
                }
            }
        }
	}
}
