/*
 * Binds light guns to player numbers and builds the main window for the selected player. The
 * Set/Change Gun ID button moves a gun between player numbers through a modal dialog. It renumbers
 * both the gun and its paired force-feedback unit, and locks the players involved in the shared
 * playerChangesInProgress list while its wait timer runs. playerSelected is the common refresh
 * path: the gun-ID handler and every player radio button end in it. It matches the gun's stored
 * settings to the force-feedback unit before loading them into the editors. The button caption it
 * writes decides which branch the next click takes, and the per-player profile stores are read at
 * the player's numeric value minus one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Web;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reassigns a gun's player number, and the caption chooses the direction. With "Set" in
        /// it, the selected player has no gun yet and takes one from another player. Otherwise the
        /// selected player's gun goes to a player picked in the dialog. Nothing happens while the
        /// selected player is already in playerChangesInProgress. The click also ends without
        /// changes when the dialog returns Unset or a player that is itself mid-change.
        /// </summary>
        private void buttonSetGunId1_Click(object sender, EventArgs e)
        {
            // Collects the players that currently own at least one device of the aimtrak or
            // configuration types; both dialogs build their choices from this list. Enum.GetValues
            // also yields Unset, which is queried like any other value.
            List<Players> availableSelectPlayers = new List<Players>();
            foreach (Players player in Enum.GetValues(typeof(Players)))
            {
                // Only the count matters here, so a player with several guns is listed once.
                List<IHidDevice> hidDevices = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
                if (hidDevices.Count() > 0)
                {
                    availableSelectPlayers.Add(player);
                }
            }
            // playerSelected writes this caption: "Set Gun ID Player N" when the player has no
            // connected gun, "Change Gun ID Player N" when it does.
            if (buttonSetGunId1.Text.Contains("Set"))
            {
                Players currentPlayer = getSelectedPlayer();
                if (!playerChangesInProgress.Contains(currentPlayer))
                {
                    // Copies the available players without duplicates, then drops those still
                    // waiting on an earlier change, so the dialog offers only guns that can be
                    // taken now.
                    List<Players> availableButSelectPlayers = new List<Players>();
                    foreach (Players player in availableSelectPlayers)
                    {
                        if (!availableButSelectPlayers.Contains(player))
                        {
                            availableButSelectPlayers.Add(player);
                        }
                    }

                    foreach (Players player in playerChangesInProgress)
                    {
                        if (availableButSelectPlayers.Contains(player))
                        {
                            availableButSelectPlayers.Remove(player);
                        }
                    }

                    // The dialog is modal, so the choice is read only after it closes; it opens
                    // 160 pixels right of and 150 pixels below this form's top-left corner.
                    SetGunForPlayerForm setGunForPlayerForm = new SetGunForPlayerForm(this, currentPlayer, availableButSelectPlayers);
                    setGunForPlayerForm.StartPosition = FormStartPosition.Manual;
                    setGunForPlayerForm.Location = new System.Drawing.Point(Location.X + 160, Location.Y + 150);
                    setGunForPlayerForm.Text = "Set Gun ID Player " + currentPlayer;
                    setGunForPlayerForm.ShowDialog();
                    // Unset, or a player already in playerChangesInProgress, ends the click with
                    // nothing changed.
                    Players selectedPlayer = setGunForPlayerForm.getSelectedPlayer();
                    if ((selectedPlayer != Players.Unset) && !playerChangesInProgress.Contains(selectedPlayer))
                    {

                        // The gun is taken from the chosen donor player. When the donor has
                        // several guns, the last one in its list is moved. hidDevice2 is the
                        // force-feedback unit paired with that gun, and may be null.
                        List<IHidDevice> hidDevices = hidDeviceManager.getHidDevices(selectedPlayer, DeviceTypes.aimtrak, DeviceTypes.configuration);
                        IHidDevice hidDevice = null;
                        IHidDevice hidDevice2 = null;
                        if (hidDevices.Count > 0)
                        {
                            hidDevice = hidDevices[hidDevices.Count - 1];
                            hidDevice2 = hidDeviceManager.getMatchingAimForceOneDevice(hidDevice);
                        }
                        // The donor is locked only when it owns more than one gun; the receiving
                        // player is always locked. Entries in playerChangesInProgress make this
                        // handler refuse those players on later clicks, and nothing here removes
                        // them.
                        if (hidDevices.Count > 1)
                        {
                            playerChangesInProgress.Add(selectedPlayer);
                        }
                        playerChangesInProgress.Add(currentPlayer);
                        // Stop, set and start restart the countdown at 10000, so a second change
                        // extends the one wait instead of starting another.
                        playerChangesInProgressWaitTimer.Stop();
                        playerChangesInProgressWaitTimer.Interval = 10000d;
                        playerChangesInProgressWaitTimer.Start();

                        if (hidDevice != null)
                        {
                            // With a gun to move, every profile combo for the receiving player is
                            // set to its "Custom" entry before the hardware is touched. Each store
                            // is looked up at the player's numeric value minus one, and getIndexOf
                            // gives the combo position of "Custom".
                            setDefaultGunControlValues("Custom");
                            int index = controlProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxControlsProfile1.SelectedIndex = index;

                            setDefaultIRGainValues("Custom");
                            index = irGainProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxIRGainProfile1.SelectedIndex = index;

                            setDefaultColorValues("Custom");
                            index = colorProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxColorProfile1.SelectedIndex = index;

                            setDefaultRecoilValues("Custom");
                            index = recoilProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxRecoilProfile.SelectedIndex = index;

                            setDefaultForceFeedbackRecoilValues("Custom");
                            index = forceFeedbackRecoilProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxForceFeedbackRecoilProfile.SelectedIndex = index;

                            setDefaultForceFeedbackVibrateValues("Custom");
                            index = forceFeedbackVibrateProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxForceFeedbackVibrateProfile.SelectedIndex = index;

                            // The donor's recoil is stopped first, using the donor's number and
                            // the paired force-feedback unit, before changePlayer renumbers the
                            // gun.
                            Cursor.Current = Cursors.WaitCursor;
                            stopRecoil(selectedPlayer, hidDevice2);
                            // Renumbers the gun itself to the receiving player.
                            hidDevice.changePlayer(currentPlayer);

                            // The force-feedback unit is renumbered only when it has a connection.
                            // The cast assumes its settings object is a
                            // DeviceAimForceOneSettingsDTO. A null result or a missing general
                            // profile skips the EEPROM update.
                            if (hidDevice2 != null && hidDevice2.getHidDeviceConnection() != null)
                            {
                                hidDevice2.changePlayer(currentPlayer);
                                DeviceAimForceOneSettingsDTO eepromSettings = (DeviceAimForceOneSettingsDTO)hidDevice2.getEepromSettings();
                                if ((eepromSettings != null) && (eepromSettings.getForceFeedbackGeneralProfileDTO() != null))
                                {
                                    // The enum's numeric value is what the device stores as its
                                    // player, narrowed to a byte. The EEPROM is written only when
                                    // that byte differs, so an unchanged number costs no write.
                                    // setAppliedValues then reloads the stored values for the new
                                    // number.
                                    byte playerNumber = (byte)currentPlayer;
                                    if (playerNumber != eepromSettings.getForceFeedbackGeneralProfileDTO().player)
                                    {
                                        eepromSettings.getForceFeedbackGeneralProfileDTO().player = playerNumber;
                                        hidDevice2.setEepromSettings(eepromSettings);
                                        setAppliedValues(currentPlayer);
                                    }
                                }
                            }

                            // Rescans devices, then moves the realtime recoil mapping from donor
                            // to receiver, passing the donor's gun count as counted before the
                            // move.
                            hidDeviceManager.checkForDeviceChange(false);
                            realtimeReporting.changeRecoilPlayer(selectedPlayer, currentPlayer, hidDevices.Count);
                            // Rebuilds the receiving player's page, which rewrites the button
                            // caption from the gun's new state.
                            playerSelected(currentPlayer);
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
            else
            {
                // Change branch: the selected player already has a gun and gives it to the player
                // chosen in the dialog.
                Players currentPlayer = getSelectedPlayer();
                if (!playerChangesInProgress.Contains(currentPlayer))
                {
                    // Unlike the Set branch, players in the middle of a change are added to the
                    // choices rather than removed. The dialog therefore lists every player that
                    // owns a gun or is being changed. The check after the dialog still rejects a
                    // player that is mid-change.
                    List<Players> availableButSelectPlayers = new List<Players>();
                    foreach (Players player in availableSelectPlayers)
                    {
                        if (!availableButSelectPlayers.Contains(player))
                        {
                            availableButSelectPlayers.Add(player);
                        }
                    }

                    foreach (Players player in playerChangesInProgress)
                    {
                        if (!availableButSelectPlayers.Contains(player))
                        {
                            availableButSelectPlayers.Add(player);
                        }
                    }

                    // Placed the same way as the Set dialog; the choice is read after it closes.
                    UnsetGunForPlayerForm unsetGunForPlayerForm = new UnsetGunForPlayerForm(this, currentPlayer, availableButSelectPlayers);
                    unsetGunForPlayerForm.StartPosition = FormStartPosition.Manual;
                    unsetGunForPlayerForm.Location = new System.Drawing.Point(Location.X + 160, Location.Y + 150);
                    unsetGunForPlayerForm.Text = "Change Gun ID Player " + currentPlayer;
                    unsetGunForPlayerForm.ShowDialog();
                    Players selectedPlayer = unsetGunForPlayerForm.getSelectedPlayer();
                    if ((selectedPlayer != Players.Unset) && !playerChangesInProgress.Contains(selectedPlayer))
                    {

                        // Here the gun comes from the current player, again the last in its list.
                        // The current player is locked only if it owns more than one gun, while
                        // the receiver is always locked.
                        List<IHidDevice> hidDevices = hidDeviceManager.getHidDevices(currentPlayer, DeviceTypes.aimtrak, DeviceTypes.configuration);
                        IHidDevice hidDevice = null;
                        IHidDevice hidDevice2 = null;
                        if (hidDevices.Count > 0)
                        {
                            hidDevice = hidDevices[hidDevices.Count - 1];
                            hidDevice2 = hidDeviceManager.getMatchingAimForceOneDevice(hidDevice);
                        }
                        if (hidDevices.Count > 1)
                        {
                            playerChangesInProgress.Add(currentPlayer);
                        }
                        playerChangesInProgress.Add(selectedPlayer);
                        playerChangesInProgressWaitTimer.Stop();
                        playerChangesInProgressWaitTimer.Interval = 10000d;
                        playerChangesInProgressWaitTimer.Start();

                        // The "Custom" resets still target the current player's stores and combo
                        // boxes, before the gun leaves it.
                        if (hidDevice != null)
                        {
                            setDefaultGunControlValues("Custom");
                            int index = controlProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxControlsProfile1.SelectedIndex = index;

                            setDefaultIRGainValues("Custom");
                            index = irGainProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxIRGainProfile1.SelectedIndex = index;

                            setDefaultColorValues("Custom");
                            index = colorProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxColorProfile1.SelectedIndex = index;

                            setDefaultRecoilValues("Custom");
                            index = recoilProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxRecoilProfile.SelectedIndex = index;

                            setDefaultForceFeedbackRecoilValues("Custom");
                            index = forceFeedbackRecoilProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxForceFeedbackRecoilProfile.SelectedIndex = index;

                            setDefaultForceFeedbackVibrateValues("Custom");
                            index = forceFeedbackVibrateProfiles[(int)currentPlayer - 1].getIndexOf("Custom");
                            comboBoxForceFeedbackVibrateProfile.SelectedIndex = index;

                            Cursor.Current = Cursors.WaitCursor;
                            // Recoil is stopped for the current player before the gun is
                            // renumbered to the receiver.
                            stopRecoil(currentPlayer, hidDevice2);
                            hidDevice.changePlayer(selectedPlayer);

                            // Same EEPROM player-byte update as in the Set branch, written with
                            // the receiver's number.
                            if (hidDevice2 != null && hidDevice2.getHidDeviceConnection() != null)
                            {
                                hidDevice2.changePlayer(selectedPlayer);
                                DeviceAimForceOneSettingsDTO eepromSettings = (DeviceAimForceOneSettingsDTO)hidDevice2.getEepromSettings();
                                if ((eepromSettings != null) && (eepromSettings.getForceFeedbackGeneralProfileDTO() != null))
                                {
                                    byte playerNumber = (byte)selectedPlayer;
                                    if (playerNumber != eepromSettings.getForceFeedbackGeneralProfileDTO().player)
                                    {
                                        eepromSettings.getForceFeedbackGeneralProfileDTO().player = playerNumber;
                                        hidDevice2.setEepromSettings(eepromSettings);
                                        setAppliedValues(selectedPlayer);
                                    }
                                }
                            }

                            hidDeviceManager.checkForDeviceChange(false);

                            // The current player no longer has this gun, so its configuration
                            // tabs, detail buttons, view radio buttons, apply/cancel buttons and
                            // gun picture are hidden or disabled. Setting
                            // radioButtonGunView1.Checked first can run its handler while the old
                            // player is still selected.
                            radioButtonGunView1.Checked = true;
                            tabControlGunConfiguration.TabPages.Remove(tabIRGain);
                            tabControlGunConfiguration.TabPages.Remove(tabZAxis);
                            tabControlGunConfiguration.TabPages.Remove(tabRawData);
                            tabControlGunConfiguration.TabPages.Remove(tabCalibration);
                            tabControlGunConfiguration.TabPages.Remove(tabControls);
                            tabControlGunConfiguration.TabPages.Remove(tabColors);
                            tabControlGunConfiguration.TabPages.Remove(tabRecoil);
                            tabControlGunConfiguration.Controls.Remove(tabRestartDevice);
                            buttonGunDetails1.Enabled = false;
                            buttonGunDetailsFfb.Enabled = false;
                            buttonGunDetailsHooks.Enabled = false;
                            radioButtonGunView1.Enabled = false;
                            radioButtonControlsView1.Enabled = false;
                            radioButtonSensorView1.Enabled = false;
                            tabControlGunConfiguration.Visible = false;
                            buttonHomeApplyChanges.Visible = false;
                            buttonHomeCancelChanges.Visible = false;
                            pictureBoxGunView1.Visible = false;
                            // Moves the realtime recoil mapping from the current player to the
                            // receiver, with the current player's gun count from before the move.
                            realtimeReporting.changeRecoilPlayer(currentPlayer, selectedPlayer, hidDevices.Count);
                            // Checking the receiver's radio button runs its CheckedChanged handler
                            // if it was not already checked. That handler shows the receiver's
                            // panels and calls playerSelected itself; the explicit call after the
                            // chain rebuilds the receiver's page once more.
                            if (selectedPlayer.Equals(Players.One))
                            {
                                radioButtonPlayerOne1.Checked = true;
                            }
                            else if (selectedPlayer.Equals(Players.Two))
                            {
                                radioButtonPlayerTwo1.Checked = true;
                            }
                            else if (selectedPlayer.Equals(Players.Three))
                            {
                                radioButtonPlayerThree1.Checked = true;
                            }
                            else if (selectedPlayer.Equals(Players.Four))
                            {
                                radioButtonPlayerFour1.Checked = true;
                            }
                            else if (selectedPlayer.Equals(Players.Five))
                            {
                                radioButtonPlayerFive1.Checked = true;
                            }
                            else if (selectedPlayer.Equals(Players.Six))
                            {
                                radioButtonPlayerSix1.Checked = true;
                            }
                            else if (selectedPlayer.Equals(Players.Seven))
                            {
                                radioButtonPlayerSeven1.Checked = true;
                            }
                            else if (selectedPlayer.Equals(Players.Eight))
                            {
                                radioButtonPlayerEight1.Checked = true;
                            }
                            playerSelected(selectedPlayer);
                            Cursor.Current = Cursors.Default;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the window for one player and matches that player's gun settings to its
        /// force-feedback unit. Only when player is the one currently selected does it do the real
        /// work: update titles, write the EEPROM player byte, repair or adjust the gun's EEPROM
        /// settings, load pending values, set the gun-ID caption and start recoil. For any other
        /// player it only hides the gun picture. The game-hooks menu is updated in both cases.
        /// </summary>
        private void playerSelected(Players player)
        {
            List<IHidDevice> hidDevices = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
            IHidDevice hidDevice = null;
            IHidDevice hidDevice2 = null;
            if (hidDevices.Count > 0)
            {
                // Takes the first gun in the player's list; hidDevice2 is its paired
                // force-feedback unit or null.
                hidDevice = hidDevices[0];
                hidDevice2 = hidDeviceManager.getMatchingAimForceOneDevice(hidDevice);
            }
            if (getSelectedPlayer().Equals(player))
            {
                DrawItemWaitTimer(true);
                updateCheckBoxColors();
                labelPlayerTitle1.Text = "Player " + player;
                labelPlayerTitleFfb.Text = "Player " + player;
                labelPlayerTitleHooks.Text = "Player " + player;

                // Declared outside the if so the recoil comparison further down can tell whether
                // force-feedback settings were read; it stays null when the unit is absent or has
                // no connection.
                DeviceAimForceOneSettingsDTO deviceAimForceOneSettingsDTOapplied = null;
                if (hidDevice2 != null && hidDevice2.getHidDeviceConnection() != null)
                {
                    // The cast assumes the paired unit returns DeviceAimForceOneSettingsDTO; a
                    // null result skips the update.
                    deviceAimForceOneSettingsDTOapplied = (DeviceAimForceOneSettingsDTO)hidDevice2.getEepromSettings();
                    if ((deviceAimForceOneSettingsDTOapplied != null) && (deviceAimForceOneSettingsDTOapplied.getForceFeedbackGeneralProfileDTO() != null))
                    {
                        byte playerNumber = (byte)player;
                        // The EEPROM is written only when the stored player byte differs.
                        // setAppliedValues runs after that write and again whenever the general
                        // profile exists, so it runs twice after a write and once otherwise.
                        if (playerNumber != deviceAimForceOneSettingsDTOapplied.getForceFeedbackGeneralProfileDTO().player)
                        {
                            deviceAimForceOneSettingsDTOapplied.getForceFeedbackGeneralProfileDTO().player = playerNumber;
                            hidDevice2.setEepromSettings(deviceAimForceOneSettingsDTOapplied);
                            setAppliedValues(player);
                        }
                        setAppliedValues(player);
                    }
                }

                // A gun with a connection leads to the "Change" caption below; a missing or
                // disconnected gun leaves the "Set" caption.
                if (hidDevice != null && hidDevice.getHidDeviceConnection() != null)
                {
                    DeviceSettingsDTO deviceAimTrakSettingsDTOapplied = (DeviceSettingsDTO)hidDevice.getEepromSettings();
                    // When the settings were read but carry no control profile, the gun is cycled:
                    // marked removed, then added, with a forced rescan after each. This also
                    // queues the player in the manager's added list, which the radio handlers
                    // check later.
                    if ((deviceAimTrakSettingsDTOapplied != null) && (deviceAimTrakSettingsDTOapplied.getControlProfileDTO() == null))
                    {
                        // Removed comes before the removal is queued and Added before the
                        // addition. The two rescans see the device as gone and then present, in
                        // that order.
                        hidDevice.getHidDeviceConnection().setConnectionStatus((int)DeviceConnectionStates.Removed);
                        hidDeviceManager.getRemovedPlayerDevices().Add(player);
                        hidDeviceManager.checkForDeviceChange(true);
                        hidDevice.getHidDeviceConnection().setConnectionStatus((int)DeviceConnectionStates.Added);
                        hidDeviceManager.getAddedPlayerDevices().Add(player);
                        hidDeviceManager.checkForDeviceChange(true);
                        // The old references may be stale after the rescans, so the player's first
                        // gun and its paired unit are fetched again. Both become null if the
                        // rescan no longer lists a gun for this player.
                        hidDevices = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
                        if (hidDevices.Count > 0)
                        {
                            hidDevice = hidDevices[0];
                            hidDevice2 = hidDeviceManager.getMatchingAimForceOneDevice(hidDevice);
                        }
                        else
                        {
                            hidDevice = null;
                            hidDevice2 = null;
                        }
                    }
                    else if (deviceAimTrakSettingsDTOapplied != null)
                    {
                        // Records whether any adjustment below changed the gun settings, so the
                        // EEPROM is written at most once.
                        bool settingsChanged = false;
                        // The gun's recoil strength follows the force-feedback unit's, capped at
                        // 250, only when both profiles exist and the values differ. Unit 300 with
                        // gun 200 gives 250, and unit 120 with gun 200 gives 120. Unit 300 with
                        // gun 250 differs, but the gun is already at the cap, so neither branch
                        // changes it.
                        if ((deviceAimForceOneSettingsDTOapplied != null) && (deviceAimForceOneSettingsDTOapplied.getForceFeedbackRecoilProfileDTO() != null)
                            && (deviceAimTrakSettingsDTOapplied.getRecoilProfileDTO() != null) && (deviceAimTrakSettingsDTOapplied.getRecoilProfileDTO().recoilStrength != deviceAimForceOneSettingsDTOapplied.getForceFeedbackRecoilProfileDTO().recoilStrength))
                        {
                            if ((deviceAimForceOneSettingsDTOapplied.getForceFeedbackRecoilProfileDTO().recoilStrength >= 250)
                                && (deviceAimTrakSettingsDTOapplied.getRecoilProfileDTO().recoilStrength != 250))
                            {
                                // Unit at or above 250: the gun is clamped to 250.
                                deviceAimTrakSettingsDTOapplied.getRecoilProfileDTO().recoilStrength = 250;
                                settingsChanged = true;
                            }
                            else if (deviceAimForceOneSettingsDTOapplied.getForceFeedbackRecoilProfileDTO().recoilStrength < 250)
                            {
                                // Unit below 250: the gun takes the unit's value exactly.
                                deviceAimTrakSettingsDTOapplied.getRecoilProfileDTO().recoilStrength = deviceAimForceOneSettingsDTOapplied.getForceFeedbackRecoilProfileDTO().recoilStrength;
                                settingsChanged = true;
                            }
                        }
                        // A trigger setting of 11 on either trigger is replaced, and the
                        // replacement depends on Tracking. The onscreen trigger becomes 7 when
                        // Tracking is 1 and 0 otherwise. The offscreen trigger becomes 8 when
                        // Tracking is 1 and 1 otherwise. With Tracking 1 and both triggers at 11,
                        // the result is onscreen 7 and offscreen 8.
                        if ((deviceAimTrakSettingsDTOapplied.getControlProfileDTO().OnscreenTrigger == 11) || (deviceAimTrakSettingsDTOapplied.getControlProfileDTO().OffscreenTrigger == 11))
                        {
                            if (deviceAimTrakSettingsDTOapplied.getControlProfileDTO().OnscreenTrigger == 11)
                            {
                                if (deviceAimTrakSettingsDTOapplied.getControlProfileDTO().Tracking == 1)
                                {
                                    deviceAimTrakSettingsDTOapplied.getControlProfileDTO().OnscreenTrigger = 7;
                                    settingsChanged = true;
                                }
                                else
                                {
                                    deviceAimTrakSettingsDTOapplied.getControlProfileDTO().OnscreenTrigger = 0;
                                    settingsChanged = true;
                                }
                            }
                            if (deviceAimTrakSettingsDTOapplied.getControlProfileDTO().OffscreenTrigger == 11)
                            {
                                if (deviceAimTrakSettingsDTOapplied.getControlProfileDTO().Tracking == 1)
                                {
                                    deviceAimTrakSettingsDTOapplied.getControlProfileDTO().OffscreenTrigger = 8;
                                    settingsChanged = true;
                                }
                                else
                                {
                                    deviceAimTrakSettingsDTOapplied.getControlProfileDTO().OffscreenTrigger = 1;
                                    settingsChanged = true;
                                }
                            }
                        }
                        // One EEPROM write covers every adjustment, then the applied values are
                        // reloaded for this player.
                        if (settingsChanged)
                        {
                            hidDevice.setEepromSettings(deviceAimTrakSettingsDTOapplied);
                            setAppliedValues(player);
                        }
                    }

                    // Loads each settings page's pending values into the editors, keyed by the
                    // player's numeric value; this also runs after the gun was cycled above.
                    getUnappliedGunControlValues((int)player);
                    getUnappliedIRGainValues((int)player);
                    getUnappliedZAxisValues((int)player);
                    getUnappliedColorValues((int)player);
                    getUnappliedRecoilValues((int)player);
                    getUnappliedForceFeedbackRecoilValues((int)player);
                    getUnappliedForceFeedbackVibrateValues((int)player);
                    // buttonSetGunId1_Click tests this caption for "Set", so the caption set here
                    // and the one in the else branch choose which branch the next click takes.
                    buttonSetGunId1.Text = "Change Gun ID Player " + player;
                    // The gun picture is shown only while the gun view is the active view.
                    if (radioButtonGunView1.Checked)
                    {
                        pictureBoxGunView1.Visible = true;
                    }
                }
                else
                {
                    // No connected gun: the next click takes the Set branch.
                    buttonSetGunId1.Text = "Set Gun ID Player " + player;
                }

                // Runs whether or not a gun is connected, after the caption has been set.
                setPlayerGui(player);
                startRecoil(player);
            }
            else
            {
                // A player other than the selected one only clears the gun picture.
                pictureBoxGunView1.Visible = false;
            }
            // Runs on every call, selected player or not.
            updateGameHooksMenu();
        }

        /// <summary>
        /// The radio handlers for players one to eight share one pattern, and this one is for
        /// player one. CheckedChanged fires on unchecking too, so work happens only on the button
        /// being checked. It mirrors the choice on the force-feedback and hooks tabs and loads that
        /// player's applied colors. It shows only that player's panel in each of the three panel
        /// groups and hides the gun picture until playerSelected decides.
        /// </summary>
        private void radioButtonPlayerOne1_CheckedChanged(object sender, EventArgs e)
        {
            Players player = Players.One;
            if (radioButtonPlayerOne1.Checked)
            {
                radioButtonFfbPlayerOne.Checked = true;
                radioButtonHooksPlayerOne.Checked = true;
                getAppliedColorValues(Players.One);
                updatePlayerColors();
                player1panel.Visible = true;
                player2panel.Visible = false;
                player3panel.Visible = false;
                player4panel.Visible = false;
                player5panel.Visible = false;
                player6panel.Visible = false;
                player7panel.Visible = false;
                player8panel.Visible = false;
                player1panelFfb.Visible = true;
                player2panelFfb.Visible = false;
                player3panelFfb.Visible = false;
                player4panelFfb.Visible = false;
                player5panelFfb.Visible = false;
                player6panelFfb.Visible = false;
                player7panelFfb.Visible = false;
                player8panelFfb.Visible = false;
                player1panelHooks.Visible = true;
                player2panelHooks.Visible = false;
                player3panelHooks.Visible = false;
                player4panelHooks.Visible = false;
                player5panelHooks.Visible = false;
                player6panelHooks.Visible = false;
                player7panelHooks.Visible = false;
                player8panelHooks.Visible = false;
                pictureBoxGunView1.Visible = false;
                // If this player is in the manager's added list, all applied values are reloaded
                // and the list reset before the page is rebuilt; playerSelected adds to that list
                // when it cycles a gun.
                List<Players> addPlayerDevices = hidDeviceManager.getAddedPlayerDevices();
                if (addPlayerDevices.Contains(player))
                {
                    setAppliedValues();
                    hidDeviceManager.resetAddedPlayerDevices();
                }
                // Selects the gun view before playerSelected, which shows the gun picture only
                // when that view is checked.
                radioButtonGunView1.Checked = true;
                playerSelected(player);
            }
        }

        /// <summary>
        /// Same steps as the player one handler, for player two and its panels.
        /// </summary>
        private void radioButtonPlayerTwo1_CheckedChanged(object sender, EventArgs e)
        {
            Players player = Players.Two;
            if (radioButtonPlayerTwo1.Checked)
            {
                radioButtonFfbPlayerTwo.Checked = true;
                radioButtonHooksPlayerTwo.Checked = true;
                getAppliedColorValues(Players.Two);
                updatePlayerColors();
                player1panel.Visible = false;
                player2panel.Visible = true;
                player3panel.Visible = false;
                player4panel.Visible = false;
                player5panel.Visible = false;
                player6panel.Visible = false;
                player7panel.Visible = false;
                player8panel.Visible = false;
                player1panelFfb.Visible = false;
                player2panelFfb.Visible = true;
                player3panelFfb.Visible = false;
                player4panelFfb.Visible = false;
                player5panelFfb.Visible = false;
                player6panelFfb.Visible = false;
                player7panelFfb.Visible = false;
                player8panelFfb.Visible = false;
                player1panelHooks.Visible = false;
                player2panelHooks.Visible = true;
                player3panelHooks.Visible = false;
                player4panelHooks.Visible = false;
                player5panelHooks.Visible = false;
                player6panelHooks.Visible = false;
                player7panelHooks.Visible = false;
                player8panelHooks.Visible = false;
                pictureBoxGunView1.Visible = false;
                List<Players> addPlayerDevices = hidDeviceManager.getAddedPlayerDevices();
                if (addPlayerDevices.Contains(player))
                {
                    setAppliedValues();
                    hidDeviceManager.resetAddedPlayerDevices();
                }
                radioButtonGunView1.Checked = true;
                playerSelected(player);
            }
        }

        /// <summary>
        /// Same steps as the player one handler, for player three and its panels.
        /// </summary>
        private void radioButtonPlayerThree1_CheckedChanged(object sender, EventArgs e)
        {
            Players player = Players.Three;
            if (radioButtonPlayerThree1.Checked)
            {
                radioButtonFfbPlayerThree.Checked = true;
                radioButtonHooksPlayerThree.Checked = true;
                getAppliedColorValues(Players.Three);
                updatePlayerColors();
                player1panel.Visible = false;
                player2panel.Visible = false;
                player3panel.Visible = true;
                player4panel.Visible = false;
                player5panel.Visible = false;
                player6panel.Visible = false;
                player7panel.Visible = false;
                player8panel.Visible = false;
                player1panelFfb.Visible = false;
                player2panelFfb.Visible = false;
                player3panelFfb.Visible = true;
                player4panelFfb.Visible = false;
                player5panelFfb.Visible = false;
                player6panelFfb.Visible = false;
                player7panelFfb.Visible = false;
                player8panelFfb.Visible = false;
                player1panelHooks.Visible = false;
                player2panelHooks.Visible = false;
                player3panelHooks.Visible = true;
                player4panelHooks.Visible = false;
                player5panelHooks.Visible = false;
                player6panelHooks.Visible = false;
                player7panelHooks.Visible = false;
                player8panelHooks.Visible = false;
                pictureBoxGunView1.Visible = false;
                List<Players> addPlayerDevices = hidDeviceManager.getAddedPlayerDevices();
                if (addPlayerDevices.Contains(player))
                {
                    setAppliedValues();
                    hidDeviceManager.resetAddedPlayerDevices();
                }
                radioButtonGunView1.Checked = true;
                playerSelected(player);
            }
        }

        /// <summary>
        /// Same steps as the player one handler, for player four and its panels.
        /// </summary>
        private void radioButtonPlayerFour1_CheckedChanged(object sender, EventArgs e)
        {
            Players player = Players.Four;
            if (radioButtonPlayerFour1.Checked)
            {
                radioButtonFfbPlayerFour.Checked = true;
                radioButtonHooksPlayerFour.Checked = true;
                getAppliedColorValues(Players.Four);
                updatePlayerColors();
                player1panel.Visible = false;
                player2panel.Visible = false;
                player3panel.Visible = false;
                player4panel.Visible = true;
                player5panel.Visible = false;
                player6panel.Visible = false;
                player7panel.Visible = false;
                player8panel.Visible = false;
                player1panelFfb.Visible = false;
                player2panelFfb.Visible = false;
                player3panelFfb.Visible = false;
                player4panelFfb.Visible = true;
                player5panelFfb.Visible = false;
                player6panelFfb.Visible = false;
                player7panelFfb.Visible = false;
                player8panelFfb.Visible = false;
                player1panelHooks.Visible = false;
                player2panelHooks.Visible = false;
                player3panelHooks.Visible = false;
                player4panelHooks.Visible = true;
                player5panelHooks.Visible = false;
                player6panelHooks.Visible = false;
                player7panelHooks.Visible = false;
                player8panelHooks.Visible = false;
                pictureBoxGunView1.Visible = false;
                List<Players> addPlayerDevices = hidDeviceManager.getAddedPlayerDevices();
                if (addPlayerDevices.Contains(player))
                {
                    setAppliedValues();
                    hidDeviceManager.resetAddedPlayerDevices();
                }
                radioButtonGunView1.Checked = true;
                playerSelected(player);
            }
        }

        /// <summary>
        /// Same steps as the player one handler, for player five and its panels.
        /// </summary>
        private void radioButtonPlayerFive1_CheckedChanged(object sender, EventArgs e)
        {
            Players player = Players.Five;
            if (radioButtonPlayerFive1.Checked)
            {
                radioButtonFfbPlayerFive.Checked = true;
                radioButtonHooksPlayerFive.Checked = true;
                getAppliedColorValues(Players.Five);
                updatePlayerColors();
                player1panel.Visible = false;
                player2panel.Visible = false;
                player3panel.Visible = false;
                player4panel.Visible = false;
                player5panel.Visible = true;
                player6panel.Visible = false;
                player7panel.Visible = false;
                player8panel.Visible = false;
                player1panelFfb.Visible = false;
                player2panelFfb.Visible = false;
                player3panelFfb.Visible = false;
                player4panelFfb.Visible = false;
                player5panelFfb.Visible = true;
                player6panelFfb.Visible = false;
                player7panelFfb.Visible = false;
                player8panelFfb.Visible = false;
                player1panelHooks.Visible = false;
                player2panelHooks.Visible = false;
                player3panelHooks.Visible = false;
                player4panelHooks.Visible = false;
                player5panelHooks.Visible = true;
                player6panelHooks.Visible = false;
                player7panelHooks.Visible = false;
                player8panelHooks.Visible = false;
                pictureBoxGunView1.Visible = false;
                List<Players> addPlayerDevices = hidDeviceManager.getAddedPlayerDevices();
                if (addPlayerDevices.Contains(player))
                {
                    setAppliedValues();
                    hidDeviceManager.resetAddedPlayerDevices();
                }
                radioButtonGunView1.Checked = true;
                playerSelected(player);
            }
        }

        /// <summary>
        /// Same steps as the player one handler, for player six and its panels.
        /// </summary>
        private void radioButtonPlayerSix1_CheckedChanged(object sender, EventArgs e)
        {
            Players player = Players.Six;
            if (radioButtonPlayerSix1.Checked)
            {
                radioButtonFfbPlayerSix.Checked = true;
                radioButtonHooksPlayerSix.Checked = true;
                getAppliedColorValues(Players.Six);
                updatePlayerColors();
                player1panel.Visible = false;
                player2panel.Visible = false;
                player3panel.Visible = false;
                player4panel.Visible = false;
                player5panel.Visible = false;
                player6panel.Visible = true;
                player7panel.Visible = false;
                player8panel.Visible = false;
                player1panelFfb.Visible = false;
                player2panelFfb.Visible = false;
                player3panelFfb.Visible = false;
                player4panelFfb.Visible = false;
                player5panelFfb.Visible = false;
                player6panelFfb.Visible = true;
                player7panelFfb.Visible = false;
                player8panelFfb.Visible = false;
                player1panelHooks.Visible = false;
                player2panelHooks.Visible = false;
                player3panelHooks.Visible = false;
                player4panelHooks.Visible = false;
                player5panelHooks.Visible = false;
                player6panelHooks.Visible = true;
                player7panelHooks.Visible = false;
                player8panelHooks.Visible = false;
                pictureBoxGunView1.Visible = false;
                List<Players> addPlayerDevices = hidDeviceManager.getAddedPlayerDevices();
                if (addPlayerDevices.Contains(player))
                {
                    setAppliedValues();
                    hidDeviceManager.resetAddedPlayerDevices();
                }
                radioButtonGunView1.Checked = true;
                playerSelected(player);
            }
        }

        /// <summary>
        /// Same steps as the player one handler, for player seven and its panels.
        /// </summary>
        private void radioButtonPlayerSeven1_CheckedChanged(object sender, EventArgs e)
        {
            Players player = Players.Seven;
            if (radioButtonPlayerSeven1.Checked)
            {
                radioButtonFfbPlayerSeven.Checked = true;
                radioButtonHooksPlayerSeven.Checked = true;
                getAppliedColorValues(Players.Seven);
                updatePlayerColors();
                player1panel.Visible = false;
                player2panel.Visible = false;
                player3panel.Visible = false;
                player4panel.Visible = false;
                player5panel.Visible = false;
                player6panel.Visible = false;
                player7panel.Visible = true;
                player8panel.Visible = false;
                player1panelFfb.Visible = false;
                player2panelFfb.Visible = false;
                player3panelFfb.Visible = false;
                player4panelFfb.Visible = false;
                player5panelFfb.Visible = false;
                player6panelFfb.Visible = false;
                player7panelFfb.Visible = true;
                player8panelFfb.Visible = false;
                player1panelHooks.Visible = false;
                player2panelHooks.Visible = false;
                player3panelHooks.Visible = false;
                player4panelHooks.Visible = false;
                player5panelHooks.Visible = false;
                player6panelHooks.Visible = false;
                player7panelHooks.Visible = true;
                player8panelHooks.Visible = false;
                pictureBoxGunView1.Visible = false;
                List<Players> addPlayerDevices = hidDeviceManager.getAddedPlayerDevices();
                if (addPlayerDevices.Contains(player))
                {
                    setAppliedValues();
                    hidDeviceManager.resetAddedPlayerDevices();
                }
                radioButtonGunView1.Checked = true;
                playerSelected(player);
            }
        }

        /// <summary>
        /// Same steps as the player one handler, for player eight and its panels.
        /// </summary>
        private void radioButtonPlayerEight1_CheckedChanged(object sender, EventArgs e)
        {
            Players player = Players.Eight;
            if (radioButtonPlayerEight1.Checked)
            {
                radioButtonFfbPlayerEight.Checked = true;
                radioButtonHooksPlayerEight.Checked = true;
                getAppliedColorValues(Players.Eight);
                updatePlayerColors();
                player1panel.Visible = false;
                player2panel.Visible = false;
                player3panel.Visible = false;
                player4panel.Visible = false;
                player5panel.Visible = false;
                player6panel.Visible = false;
                player7panel.Visible = false;
                player8panel.Visible = true;
                player1panelFfb.Visible = false;
                player2panelFfb.Visible = false;
                player3panelFfb.Visible = false;
                player4panelFfb.Visible = false;
                player5panelFfb.Visible = false;
                player6panelFfb.Visible = false;
                player7panelFfb.Visible = false;
                player8panelFfb.Visible = true;
                player1panelHooks.Visible = false;
                player2panelHooks.Visible = false;
                player3panelHooks.Visible = false;
                player4panelHooks.Visible = false;
                player5panelHooks.Visible = false;
                player6panelHooks.Visible = false;
                player7panelHooks.Visible = false;
                player8panelHooks.Visible = true;
                pictureBoxGunView1.Visible = false;
                List<Players> addPlayerDevices = hidDeviceManager.getAddedPlayerDevices();
                if (addPlayerDevices.Contains(player))
                {
                    setAppliedValues();
                    hidDeviceManager.resetAddedPlayerDevices();
                }
                radioButtonGunView1.Checked = true;
                playerSelected(player);
            }
        }

        /// <summary>
        /// Each default button resets one settings page to its "Default" profile, then selects that
        /// profile in the page's combo. The per-player store is read at the selected player's
        /// numeric value minus one.
        /// </summary>
        private void buttonControlsProfileDefault1_Click(object sender, EventArgs e)
        {
            setDefaultGunControlValues("Default");
            int index = (int)getSelectedPlayer();
            // getIndexOf gives the combo position of the profile named "Default".
            int num = controlProfiles[index - 1].getIndexOf("Default");
            comboBoxControlsProfile1.SelectedIndex = num;
        }

        private void buttonIRGainProfileDefault1_Click(object sender, EventArgs e)
        {
            setDefaultIRGainValues("Default");
            int index = (int)getSelectedPlayer();
            int num = irGainProfiles[index - 1].getIndexOf("Default");
            comboBoxIRGainProfile1.SelectedIndex = num;
        }

        /// <summary>
        /// Calibration uses the profile's own CalibrationProfile number as the combo index instead
        /// of a name lookup, so that number must match the combo's item order.
        /// </summary>
        private void buttonCalibrationProfileDefault1_Click(object sender, EventArgs e)
        {
            setDefaultCalibrationValues("Default");
            int index = (int)getSelectedPlayer();
            CalibrationProfileDTO calibrationProfileDTO = calibrationProfiles[index - 1].getCalibrationProfile("Default");
            comboBoxCalibrationProfile1.SelectedIndex = calibrationProfileDTO.CalibrationProfile;
        }

        /// <summary>
        /// Colors also use the stored ColorProfile number directly as the combo index, so it must
        /// match the combo's item order.
        /// </summary>
        private void buttonColorProfileDefault1_Click(object sender, EventArgs e)
        {
            setDefaultColorValues("Default");
            int index = (int)getSelectedPlayer();
            ColorProfileDTO colorProfileDTO = colorProfiles[index - 1].getColorProfile("Default");
            comboBoxColorProfile1.SelectedIndex = colorProfileDTO.ColorProfile;
        }

        /// <summary>
        /// The force-feedback recoil default is fetched through getForceFeedbackButtonsProfile, and
        /// its ForceFeedbackButtonsProfile number is used directly as the combo index.
        /// </summary>
        private void buttonForceFeedbackRecoilProfileDefault_Click(object sender, EventArgs e)
        {
            Players index = getSelectedPlayer();
            int index2 = (int)index;
            setDefaultForceFeedbackRecoilValues("Default");
            ForceFeedbackRecoilProfileDTO forceFeedbackButtonsProfileDTO = forceFeedbackRecoilProfiles[index2 - 1].getForceFeedbackButtonsProfile("Default");
            comboBoxForceFeedbackRecoilProfile.SelectedIndex = forceFeedbackButtonsProfileDTO.ForceFeedbackButtonsProfile;
        }

        /// <summary>
        /// Shows the gun picture only when the gun view is checked, a player is selected and that
        /// player's first gun has a connection; every other case hides it. Unchecking also raises
        /// this event, so choosing another view hides the picture.
        /// </summary>
        private void radioButtonGunView1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonGunView1.Checked)
            {
                Players player = getSelectedPlayer();
                if (player != Players.Unset)
                {
                    List<IHidDevice> hidDevices = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
                    // Only the first gun is checked; a player whose first gun has no connection
                    // gets no picture.
                    if ((hidDevices.Count > 0) && (hidDevices[0].getHidDeviceConnection() != null))
                    {
                        pictureBoxGunView1.Visible = true;
                    }
                    else
                    {
                        pictureBoxGunView1.Visible = false;
                    }
                }
                else
                {
                    pictureBoxGunView1.Visible = false;
                }
            }
            else
            {
                pictureBoxGunView1.Visible = false;
            }
        }
    }
}
