/*
 * Keeps one RealtimeReportingPlayer per player, indexed by the Players enum value, and forwards
 * each per-player request to that object's RealtimeReportingThreads. startAimtrakRecoil fills a
 * slot: addNewPlayer creates it with two recoil heat timers synchronized to the form, then the
 * devices and profiles are stored and the controller and recoil threads start. Most public methods
 * do nothing when the slot is empty. changeRecoilPlayer moves a slot's object to another index and
 * rebuilds its timers, and clearValidation stops its threads. setNewSetting writes temporary power
 * and control overrides to the gun's EEPROM and records the earlier values, which
 * restoreOldSetting writes back.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public class RealtimeReporting
    {
        /// <summary>
        /// A null entry means no realtime state exists for that player. addNewPlayer creates
        /// entries and only changeRecoilPlayer sets them back to null. Every method indexes with
        /// (int)playerEnum without a bounds check, so an enum value past the array length throws
        /// IndexOutOfRangeException, which only addNewPlayer and changeRecoilPlayer catch.
        /// </summary>
        private RealtimeReportingPlayer[] realtimeReportingPlayers;

        //Init [num] of Players
        public RealtimeReporting(int totalPlayers)
        {
            // Each pass replaces the array with a new one of the same length. The result is a
            // single array of totalPlayers + 1 empty slots, so enum values 0 through totalPlayers
            // index it directly. For example, totalPlayers 4 gives indexes 0 to 4.
            for (int i = 0; i <= totalPlayers; i++)
            {
                realtimeReportingPlayers = new RealtimeReportingPlayer[totalPlayers + 1];
            }
        }

        //Return answer if a player has their device Validated
        public bool isValidated(Players playerEnum)
        {
            // Stays false when the slot is empty, so a player that was never started or has been
            // moved away reports as not validated.
            bool b = false;
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                b = realtimeReportingPlayers[player].validatedDevice;
            }

            return b;
        }

        //Add a new player if realtime doesnt exist for this player
        private void addNewPlayer(Players playerEnum, System.Windows.Forms.Form form)
        {
            // Every exception is swallowed, including a bad index or a form that is not a Form1. A
            // throw after the slot is assigned leaves a partly built player in the array with no
            // error reported.
            try
            {
                int player = (int)playerEnum;
                // An existing slot is left untouched. Calling startAimtrakRecoil again for the
                // same player reuses its timers and threads object instead of adding more timers.
                if (realtimeReportingPlayers[player] == null)
                {
                    realtimeReportingPlayers[player] = new RealtimeReportingPlayer();
                    // Each player owns its own threads object. It travels with the player object
                    // when changeRecoilPlayer moves it to another index.
                    realtimeReportingPlayers[player].realtimeReportingThreads = new RealtimeReportingThreads();
                    realtimeReportingPlayers[player].playerEnum = playerEnum;
                    realtimeReportingPlayers[player].form = (Form1)form;

                    //only add timers for non-dualies
                    if (realtimeReportingPlayers[player].aimForceOneRecoilPlayerHidDevice == null)
                    {
                        //recoil heat setup
                        realtimeReportingPlayers[player].recoilHeatMonitor = new RecoilHeatMonitor();
                        // The monitor and timers are only built when this new object's recoil
                        // device field is null. That field is read before startAimtrakRecoil
                        // assigns any devices. Setting SynchronizingObject to the form makes
                        // Elapsed run on the form's UI thread, so handlers can touch controls such
                        // as the heat progress bar.
                        realtimeReportingPlayers[player].recoilHeatTimer = new System.Timers.Timer();
                        realtimeReportingPlayers[player].recoilHeatTimer.SynchronizingObject = realtimeReportingPlayers[player].form;
                        // The lambda captures the index and reads the slot on every tick, so it
                        // acts on whatever object sits there. This is why changeRecoilPlayer stops
                        // and disposes these timers before that slot is nulled or reused.
                        realtimeReportingPlayers[player].recoilHeatTimer.Elapsed += (sender, e) => realtimeReportingPlayers[player].realtimeReportingThreads.OnRecoilHeatTimedEvent(sender, e, realtimeReportingPlayers[player]);
                        // Fires every 5000 ms, or 5 seconds. It starts at once, whether or not the
                        // device has been validated yet.
                        realtimeReportingPlayers[player].recoilHeatTimer.Interval = 5000;
                        realtimeReportingPlayers[player].recoilHeatTimer.Start();

                        realtimeReportingPlayers[player].recoilHeatMinuteTimer = new System.Timers.Timer();
                        realtimeReportingPlayers[player].recoilHeatMinuteTimer.SynchronizingObject = realtimeReportingPlayers[player].form;
                        realtimeReportingPlayers[player].recoilHeatMinuteTimer.Elapsed += (sender, e) => realtimeReportingPlayers[player].realtimeReportingThreads.OnRecoilHeatMinuteTimedEvent(sender, e, realtimeReportingPlayers[player]);
                        // Fires every 60000 ms, or once a minute, next to the 5 second timer.
                        realtimeReportingPlayers[player].recoilHeatMinuteTimer.Interval = 60000;
                        realtimeReportingPlayers[player].recoilHeatMinuteTimer.Start();
                    }

                }
            }
            catch (Exception)
            {

            }
        }

        //Start reporting events for a player
        public void startAimtrakRecoil(System.Windows.Forms.Form form, System.Windows.Forms.ProgressBar heatProgressBar, RawInputCapture rawInputCapture, Players playerEnum, IHidDevice aimtrakConfigurationPlayerHidDevice, IHidDevice aimForceOneConfigurationPlayerHidDevice, IHidDevice aimForceOneRecoilPlayerHidDevice, IHidDevice aimForceOneRumblePlayerHidDevice, IHidDevice aimForceOneFeedbackStatusHidDevice,
            ControlProfileDTO controlProfileDTO, ForceFeedbackRecoilProfileDTO forceFeedbackRecoilProfileDTO, int recoilHeatSetting)
        {
            // Registers a player and starts reporting. The order matters: the slot and monitor
            // must exist before the heat values are set, and the devices must be stored on the
            // object before the threads start with it.
            int player = (int)playerEnum;

            // A null recoil profile makes the whole call do nothing, not even create the slot. Its
            // recoilStrength is read below.
            if (forceFeedbackRecoilProfileDTO != null)
            {
                // The lines after this assume addNewPlayer left a slot with a monitor. Nothing in
                // this method catches exceptions.
                addNewPlayer(playerEnum, form);

                //starts new rawInput capture
                rawInputCapture.startRawInputCapture(playerEnum);

                //get aimtrak objects I care about
                realtimeReportingPlayers[player].player = playerEnum;
                // aimtrakConfigurationPlayerHidDevice is dereferenced here, so it must not be
                // null. The AimForceOne devices may be null, and the recoil one is null-checked
                // below.
                realtimeReportingPlayers[player].joystick = aimtrakConfigurationPlayerHidDevice.getJoystick();
                realtimeReportingPlayers[player].rawInputMouseCapture = rawInputCapture;
                realtimeReportingPlayers[player].rawInputMouseHidDeviceId = aimtrakConfigurationPlayerHidDevice.getRawInputMouseHidDeviceId();
                realtimeReportingPlayers[player].controlProfileDTO = controlProfileDTO;
                realtimeReportingPlayers[player].forceFeedbackRecoilProfileDTO = forceFeedbackRecoilProfileDTO;

                //set recoilHeat
                realtimeReportingPlayers[player].recoilHeatMonitor.setRecoilHeatSetting(recoilHeatSetting);
                // The monitor receives both the heat setting and the profile's recoil strength.
                // setRecoilHeatSetting can later change the first one on its own.
                realtimeReportingPlayers[player].recoilHeatMonitor.setRecoilStrength(forceFeedbackRecoilProfileDTO.recoilStrength);

                // All five devices are stored on the player object before the threads start. The
                // threads receive this same object.
                realtimeReportingPlayers[player].aimtrakConfigurationPlayerHidDevice = aimtrakConfigurationPlayerHidDevice;
                realtimeReportingPlayers[player].aimForceOneConfigurationPlayerHidDevice = aimForceOneConfigurationPlayerHidDevice;
                realtimeReportingPlayers[player].aimForceOneRecoilPlayerHidDevice = aimForceOneRecoilPlayerHidDevice;
                realtimeReportingPlayers[player].aimForceOneRumblePlayerHidDevice = aimForceOneRumblePlayerHidDevice;
                realtimeReportingPlayers[player].aimForceOneFeedbackStatusHidDevice = aimForceOneFeedbackStatusHidDevice;

                //start controller/recoil threads
                realtimeReportingPlayers[player].realtimeReportingThreads.StartAimtrakControllerThread(realtimeReportingPlayers[player]);
                // If the slot already existed, this overwrites its fields and calls both start
                // methods again.
                realtimeReportingPlayers[player].realtimeReportingThreads.StartAimtrakRecoilThread(realtimeReportingPlayers[player]);

                //set heat progress bar
                realtimeReportingPlayers[player].heatProgressBar = heatProgressBar;

                // Only a player with a pro recoil device is switched to RecoilModes.controls. From
                // here on isProRecoil returns true for this index.
                if (aimForceOneRecoilPlayerHidDevice != null)
                {
                    aimForceOneRecoilPlayerHidDevice.setRecoilMode(RecoilModes.controls);
                }
            }
        }

        //Change recoil player for dualies
        public void changeRecoilPlayer(Players oldPlayerEnum, Players newPlayerEnum, int oldPlayerCount)
        {
            // Moves one player's realtime state to another index. Any exception is swallowed,
            // which can leave the move half done.
            try
            {
                // oldPlayerCount plays no part in the move.
                int newPlayer = (int)newPlayerEnum;
                int oldPlayer = (int)oldPlayerEnum;

                //realtime reporting still works, so continue
                if (realtimeReportingPlayers[oldPlayer] != null)
                {
                    //delete realtimereporting details for player if it exists for some reason
                    if (realtimeReportingPlayers[newPlayer] != null)
                    {
                        //clear if player was set before
                        realtimeReportingPlayers[newPlayer].recoilHeatMinuteTimer.Stop();
                        // State already at the target index is discarded. Its timers are stopped
                        // and disposed first because their handlers index that slot.
                        realtimeReportingPlayers[newPlayer].recoilHeatMinuteTimer.Dispose();
                        realtimeReportingPlayers[newPlayer].recoilHeatTimer.Stop();
                        realtimeReportingPlayers[newPlayer].recoilHeatTimer.Dispose();
                        // The earlier object at the target index is dropped and replaced by the
                        // moved one below.
                        realtimeReportingPlayers[newPlayer] = null;
                    }

                    //stop timers for old player
                    realtimeReportingPlayers[oldPlayer].recoilHeatMinuteTimer.Stop();
                    // The old timers' lambdas capture oldPlayer, and that slot is nulled at the
                    // end. The moved object gets new timers bound to newPlayer below.
                    realtimeReportingPlayers[oldPlayer].recoilHeatMinuteTimer.Dispose();
                    realtimeReportingPlayers[oldPlayer].recoilHeatTimer.Stop();
                    realtimeReportingPlayers[oldPlayer].recoilHeatTimer.Dispose();

                    //clear progress bar for old player
                    if (realtimeReportingPlayers[oldPlayer].heatProgressBar != null)
                    {
                        // The old bar is reset to 0 and detached. The moved player has no heat bar
                        // until startAimtrakRecoil assigns one again.
                        realtimeReportingPlayers[oldPlayer].heatProgressBar.Value = 0;
                        realtimeReportingPlayers[oldPlayer].heatProgressBar = null;
                    }

                    //clear the validation
                    clearValidation(oldPlayerEnum);

                    //move to new enum if exists
                    realtimeReportingPlayers[newPlayer] = realtimeReportingPlayers[oldPlayer];
                    // clearValidation ran while the object still sat at the old index, because it
                    // looks players up by index. The moved object therefore arrives with its
                    // threads stopped and validatedDevice and disableDevice false. playerEnum and
                    // player are both updated so later calls through the object use the new
                    // identity.
                    realtimeReportingPlayers[newPlayer].playerEnum = newPlayerEnum;
                    realtimeReportingPlayers[newPlayer].player = newPlayerEnum;

                    // These timers use the same 5 s and 60 s intervals as addNewPlayer. Here they
                    // are created whether or not the player has a pro recoil device.
                    realtimeReportingPlayers[newPlayer].recoilHeatTimer = new System.Timers.Timer();
                    realtimeReportingPlayers[newPlayer].recoilHeatTimer.SynchronizingObject = realtimeReportingPlayers[newPlayer].form;
                    realtimeReportingPlayers[newPlayer].recoilHeatTimer.Elapsed += (sender, e) => realtimeReportingPlayers[newPlayer].realtimeReportingThreads.OnRecoilHeatTimedEvent(sender, e, realtimeReportingPlayers[newPlayer]);
                    realtimeReportingPlayers[newPlayer].recoilHeatTimer.Interval = 5000;
                    realtimeReportingPlayers[newPlayer].recoilHeatTimer.Start();

                    realtimeReportingPlayers[newPlayer].recoilHeatMinuteTimer = new System.Timers.Timer();
                    realtimeReportingPlayers[newPlayer].recoilHeatMinuteTimer.SynchronizingObject = realtimeReportingPlayers[newPlayer].form;
                    realtimeReportingPlayers[newPlayer].recoilHeatMinuteTimer.Elapsed += (sender, e) => realtimeReportingPlayers[newPlayer].realtimeReportingThreads.OnRecoilHeatMinuteTimedEvent(sender, e, realtimeReportingPlayers[newPlayer]);
                    realtimeReportingPlayers[newPlayer].recoilHeatMinuteTimer.Interval = 60000;
                    // The threads are not restarted here. restartAimtrakRecoil or
                    // startAimtrakRecoil must be called for the new index. After this the old
                    // index is nulled, so calls with the old enum do nothing.
                    realtimeReportingPlayers[newPlayer].recoilHeatMinuteTimer.Start();

                    //clear old displayed player
                    realtimeReportingPlayers[oldPlayer] = null;
                }
            }
            catch (Exception)
            {

            }
        }

        //Update recoilHeat realtime setting
        public void setRecoilHeatSetting(Players playerEnum, int recoilHeatSetting)
        {
            // Updates only the monitor's heat setting for a registered player. An empty slot
            // ignores the value.
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                realtimeReportingPlayers[player].recoilHeatMonitor.setRecoilHeatSetting(recoilHeatSetting);
            }

            return;
        }

        //Clear player realtime reporting
        public void clearValidation(Players playerEnum)
        {
            int player = (int)playerEnum;
            // Indexes above 8 are never cleared, even when the array is larger. An empty slot is
            // ignored.
            if (realtimeReportingPlayers[player] != null && player <= 8)
            {
                // Five stop calls run in turn, and each one checks the slot again. The heat timers
                // keep running.
                stopAimtrakController(playerEnum);
                stopAimtrakRecoil(playerEnum);
                stopRealTimeControls(playerEnum);
                stopRealTimeRecoil(playerEnum);
                StopRealTimeRecoilRate(playerEnum);
                // After this isValidated returns false for the player. The slot and its stored
                // devices remain, so restartAimtrakRecoil can start the threads again.
                realtimeReportingPlayers[player].validatedDevice = false;
                realtimeReportingPlayers[player].disableDevice = false;
            }
        }

        //Re-Start reporting events for a player
        public void restartAimtrakRecoil(Players playerEnum)
        {
            // Starts the controller and recoil threads again using the devices and profiles stored
            // by the last startAimtrakRecoil. Nothing is re-read from the caller.
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                realtimeReportingPlayers[player].realtimeReportingThreads.StartAimtrakControllerThread(realtimeReportingPlayers[player]);
                realtimeReportingPlayers[player].realtimeReportingThreads.StartAimtrakRecoilThread(realtimeReportingPlayers[player]);
            }
        }

        //Stop the recoil thread for a player
        public void stopAimtrakRecoil(Players playerEnum)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // Stops only the recoil thread and leaves the controller thread running.
                realtimeReportingPlayers[player].realtimeReportingThreads.StopAimtrakRecoilThread();
            }
        }

        //Stop the controller thread for a player
        public void stopAimtrakController(Players playerEnum)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // Stops only the controller thread. An empty slot makes this a no-op, like the
                // other forwarding methods.
                realtimeReportingPlayers[player].realtimeReportingThreads.StopAimtrakControllerThread();
            }
        }

        //Sets the recoil mode
        public void setRecoilMode(Players playerEnum, RecoilModes recoilMode)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // The mode goes through the threads object along with the player object. This
                // differs from startAimtrakRecoil, which sets the recoil device's mode directly.
                realtimeReportingPlayers[player].realtimeReportingThreads.SetRecoilMode(realtimeReportingPlayers[player], recoilMode);
            }
        }

        //fires an aimtrak recoil
        public void AimtrakRecoil(Players playerEnum, byte strength)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // strength is a byte, 0 to 255, and is forwarded unchanged. Its meaning is set by
                // the threads class.
                realtimeReportingPlayers[player].realtimeReportingThreads.AimtrakRecoil(realtimeReportingPlayers[player], strength);
            }
        }

        //fires a rumble on the given motor
        public void AimForceOneRumble(Players playerEnum, byte motor, byte strength, byte duration)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // motor, strength and duration are forwarded unchanged as bytes.
                realtimeReportingPlayers[player].realtimeReportingThreads.AimForceOneRumble(realtimeReportingPlayers[player], motor, strength, duration);
            }
        }

        /// <summary>
        /// True only when the slot exists and startAimtrakRecoil stored a non-null AimForceOne
        /// recoil device for it.
        /// </summary>
        public bool isProRecoil(Players playerEnum)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null && realtimeReportingPlayers[player].aimForceOneRecoilPlayerHidDevice != null)
            {
                return true;
            }

            return false;
        }

        //starts the realtime recoil thread
        public void StartAimtrakRealTimeStartRecoilThread(Players playerEnum, int recoilPower)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // recoilPower is passed through unchanged along with the player object.
                realtimeReportingPlayers[player].realtimeReportingThreads.StartAimtrakRealTimeRecoilThread(realtimeReportingPlayers[player], recoilPower);
            }
        }

        //sets timing for RapidFireRate Settings
        public void StartRealTimeRecoilRate(Players playerEnum, int rate)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // Unlike most forwarding calls, only the rate is passed and not the player object.
                realtimeReportingPlayers[player].realtimeReportingThreads.StartRealTimeRecoilRate(rate);
            }
        }

        //Stops RapidFireRate Settings
        public void StopRealTimeRecoilRate(Players playerEnum)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // clearValidation also calls this.
                realtimeReportingPlayers[player].realtimeReportingThreads.StopRealTimeRecoilRate();
            }
        }

        //Stop the RealTime Recoil
        public void stopRealTimeRecoil(Players playerEnum)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // Stops the thread started by StartAimtrakRealTimeStartRecoilThread.
                realtimeReportingPlayers[player].realtimeReportingThreads.StopAimtrakRealTimeRecoilThread();
            }
        }

        //apply new power and control settings to the gun
        public void setNewSetting(Players playerEnum, int? player_power, ControlProfileDTO gunControls)
        {
            // Applies a temporary recoil power and/or control profile to the gun. It first records
            // what the EEPROM held, so restoreOldSetting can put it back. It writes only when a
            // requested value differs from the device.
            int player = (int)playerEnum;
            if (realtimeReportingPlayers[player] != null)
            {
                // The EEPROM settings are read fresh on every call. Nothing is recorded or written
                // unless the result and both of its sub-profiles are non-null.
                DeviceSettingsDTO deviceSettingsDTO = (DeviceSettingsDTO)realtimeReportingPlayers[player].aimtrakConfigurationPlayerHidDevice.getEepromSettings();
                if (deviceSettingsDTO != null && deviceSettingsDTO.getRecoilProfileDTO() != null && deviceSettingsDTO.getControlProfileDTO() != null)
                {
                    //if a new power setting save the old setting
                    if (player_power != null)
                    {
                        // The original power is recorded only when a new power is requested. A
                        // second call records whatever the device holds at that moment, which may
                        // already be an earlier override.
                        realtimeReportingPlayers[player].originalPowerSetting = deviceSettingsDTO.getRecoilProfileDTO().recoilStrength;
                    }
                    else //reset power back to null
                    {
                        // A null power clears the record, so restoreOldSetting leaves power alone.
                        realtimeReportingPlayers[player].originalPowerSetting = null;
                    }

                    //if controls exist
                    if (gunControls != null)
                    {
                        //save new controls
                        realtimeReportingPlayers[player].originalGunControlSettings = new ControlProfileDTO();
                        // The 14 fields are copied into a new object, so the saved original is a
                        // separate object from the one getControlProfileDTO returned.
                        realtimeReportingPlayers[player].originalGunControlSettings.OnscreenTrigger = deviceSettingsDTO.getControlProfileDTO().OnscreenTrigger;
                        realtimeReportingPlayers[player].originalGunControlSettings.OffscreenTrigger = deviceSettingsDTO.getControlProfileDTO().OffscreenTrigger;
                        realtimeReportingPlayers[player].originalGunControlSettings.OnscreenSmallButton = deviceSettingsDTO.getControlProfileDTO().OnscreenSmallButton;
                        realtimeReportingPlayers[player].originalGunControlSettings.OffscreenSmallButton = deviceSettingsDTO.getControlProfileDTO().OffscreenSmallButton;
                        realtimeReportingPlayers[player].originalGunControlSettings.OnscreenLargeButton = deviceSettingsDTO.getControlProfileDTO().OnscreenLargeButton;
                        realtimeReportingPlayers[player].originalGunControlSettings.OffscreenLargeButton = deviceSettingsDTO.getControlProfileDTO().OffscreenLargeButton;
                        realtimeReportingPlayers[player].originalGunControlSettings.Tracking = deviceSettingsDTO.getControlProfileDTO().Tracking;
                        realtimeReportingPlayers[player].originalGunControlSettings.CalDelay = deviceSettingsDTO.getControlProfileDTO().CalDelay;
                        realtimeReportingPlayers[player].originalGunControlSettings.TriggerCalOnscreen = deviceSettingsDTO.getControlProfileDTO().TriggerCalOnscreen;
                        realtimeReportingPlayers[player].originalGunControlSettings.TriggerCalOffscreen = deviceSettingsDTO.getControlProfileDTO().TriggerCalOffscreen;
                        realtimeReportingPlayers[player].originalGunControlSettings.SmallButtonCalOnscreen = deviceSettingsDTO.getControlProfileDTO().SmallButtonCalOnscreen;
                        realtimeReportingPlayers[player].originalGunControlSettings.SmallButtonCalOffscreen = deviceSettingsDTO.getControlProfileDTO().SmallButtonCalOffscreen;
                        realtimeReportingPlayers[player].originalGunControlSettings.LargeButtonCalOnscreen = deviceSettingsDTO.getControlProfileDTO().LargeButtonCalOnscreen;
                        realtimeReportingPlayers[player].originalGunControlSettings.LargeButtonCalOffscreen = deviceSettingsDTO.getControlProfileDTO().LargeButtonCalOffscreen;
                    }
                    else //reset controls back to null
                    {
                        // With no controls requested, restoreOldSetting will not touch the
                        // controls.
                        realtimeReportingPlayers[player].originalGunControlSettings = null;
                    }

                    // The originals above are recorded even when nothing ends up being written.
                    bool updateGun = false;

                    //if power setting doesnt match the new setting updateGun
                    if (player_power != null && deviceSettingsDTO.getRecoilProfileDTO().recoilStrength != player_power)
                    {
                        // For example, device strength 5 and player_power 7 set this, and the
                        // control comparison is skipped. With player_power 5 the first test fails
                        // and the else branch still compares the controls.
                        updateGun = true;
                    }
                    else if (gunControls != null) //or if no player power setting is set and gun controls
                    {
                        // Checking stops at the first differing field. Since any single difference
                        // sets the flag, the order of the 14 checks does not change the result.
                        if (deviceSettingsDTO.getControlProfileDTO().OnscreenTrigger != gunControls.OnscreenTrigger)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().OffscreenTrigger != gunControls.OffscreenTrigger)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().OnscreenSmallButton != gunControls.OnscreenSmallButton)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().OffscreenSmallButton != gunControls.OffscreenSmallButton)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().OnscreenLargeButton != gunControls.OnscreenLargeButton)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().OffscreenLargeButton != gunControls.OffscreenLargeButton)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().Tracking != gunControls.Tracking)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().CalDelay != gunControls.CalDelay)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().TriggerCalOnscreen != gunControls.TriggerCalOnscreen)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().TriggerCalOffscreen != gunControls.TriggerCalOffscreen)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().SmallButtonCalOnscreen != gunControls.SmallButtonCalOnscreen)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().SmallButtonCalOffscreen != gunControls.SmallButtonCalOffscreen)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().LargeButtonCalOnscreen != gunControls.LargeButtonCalOnscreen)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().LargeButtonCalOffscreen != gunControls.LargeButtonCalOffscreen)
                        {
                            updateGun = true;
                        }
                    }

                    //update gun
                    if (updateGun)
                    {
                        if (player_power != null)
                        {
                            // The cast is safe because player_power was checked for null just
                            // above.
                            deviceSettingsDTO.getRecoilProfileDTO().recoilStrength = (int)player_power;
                        }

                        if (gunControls != null)
                        {
                            // The caller's object itself goes into the settings DTO.
                            // overrideGunControlSettings gets its own field-by-field copy.
                            deviceSettingsDTO.setControlProfileDTO(gunControls);
                            realtimeReportingPlayers[player].overrideGunControlSettings = new ControlProfileDTO();
                            realtimeReportingPlayers[player].overrideGunControlSettings.OnscreenTrigger = gunControls.OnscreenTrigger;
                            realtimeReportingPlayers[player].overrideGunControlSettings.OffscreenTrigger = gunControls.OffscreenTrigger;
                            realtimeReportingPlayers[player].overrideGunControlSettings.OnscreenSmallButton = gunControls.OnscreenSmallButton;
                            realtimeReportingPlayers[player].overrideGunControlSettings.OffscreenSmallButton = gunControls.OffscreenSmallButton;
                            realtimeReportingPlayers[player].overrideGunControlSettings.OnscreenLargeButton = gunControls.OnscreenLargeButton;
                            realtimeReportingPlayers[player].overrideGunControlSettings.OffscreenLargeButton = gunControls.OffscreenLargeButton;
                            realtimeReportingPlayers[player].overrideGunControlSettings.Tracking = gunControls.Tracking;
                            realtimeReportingPlayers[player].overrideGunControlSettings.CalDelay = gunControls.CalDelay;
                            realtimeReportingPlayers[player].overrideGunControlSettings.TriggerCalOnscreen = gunControls.TriggerCalOnscreen;
                            realtimeReportingPlayers[player].overrideGunControlSettings.TriggerCalOffscreen = gunControls.TriggerCalOffscreen;
                            realtimeReportingPlayers[player].overrideGunControlSettings.SmallButtonCalOnscreen = gunControls.SmallButtonCalOnscreen;
                            realtimeReportingPlayers[player].overrideGunControlSettings.SmallButtonCalOffscreen = gunControls.SmallButtonCalOffscreen;
                            realtimeReportingPlayers[player].overrideGunControlSettings.LargeButtonCalOnscreen = gunControls.LargeButtonCalOnscreen;
                            realtimeReportingPlayers[player].overrideGunControlSettings.LargeButtonCalOffscreen = gunControls.LargeButtonCalOffscreen;
                        }
                        else
                        {
                            // Power-only overrides clear any earlier control override.
                            realtimeReportingPlayers[player].overrideGunControlSettings = null;
                        }

                        // Both changes go out in one EEPROM write. When nothing differs, no write
                        // happens and overrideGunControlSettings keeps its previous value.
                        realtimeReportingPlayers[player].aimtrakConfigurationPlayerHidDevice.setEepromSettings(deviceSettingsDTO);
                    }
                }
            }
        }

        //REstore old setting
        public void restoreOldSetting(Players playerEnum)
        {
            // Writes back the power and controls recorded by setNewSetting, using the same
            // compare-then-write pattern.
            int player = (int)playerEnum;
            // Only the slot is checked here. Whether any original was recorded is decided below by
            // the null checks.
            if (realtimeReportingPlayers[player] != null) //we have an original setting
            {
                DeviceSettingsDTO deviceSettingsDTO = (DeviceSettingsDTO)realtimeReportingPlayers[player].aimtrakConfigurationPlayerHidDevice.getEepromSettings();
                if (deviceSettingsDTO != null && deviceSettingsDTO.getRecoilProfileDTO() != null && deviceSettingsDTO.getControlProfileDTO() != null)
                {
                    // The override is cleared even if nothing ends up written.
                    realtimeReportingPlayers[player].overrideGunControlSettings = null;

                    bool updateGun = false;

                    // For example, original power 3 with the device now at 7 triggers a write. A
                    // null original power falls through to the control comparison.
                    if (realtimeReportingPlayers[player].originalPowerSetting != null && deviceSettingsDTO.getRecoilProfileDTO().recoilStrength != realtimeReportingPlayers[player].originalPowerSetting)
                    {
                        updateGun = true;
                    }
                    else if (realtimeReportingPlayers[player].originalGunControlSettings != null)
                    {
                        // The comparison is against the copy saved by setNewSetting, field by
                        // field, stopping at the first difference.
                        if (deviceSettingsDTO.getControlProfileDTO().OnscreenTrigger != realtimeReportingPlayers[player].originalGunControlSettings.OnscreenTrigger)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().OffscreenTrigger != realtimeReportingPlayers[player].originalGunControlSettings.OffscreenTrigger)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().OnscreenSmallButton != realtimeReportingPlayers[player].originalGunControlSettings.OnscreenSmallButton)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().OffscreenSmallButton != realtimeReportingPlayers[player].originalGunControlSettings.OffscreenSmallButton)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().OnscreenLargeButton != realtimeReportingPlayers[player].originalGunControlSettings.OnscreenLargeButton)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().OffscreenLargeButton != realtimeReportingPlayers[player].originalGunControlSettings.OffscreenLargeButton)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().Tracking != realtimeReportingPlayers[player].originalGunControlSettings.Tracking)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().CalDelay != realtimeReportingPlayers[player].originalGunControlSettings.CalDelay)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().TriggerCalOnscreen != realtimeReportingPlayers[player].originalGunControlSettings.TriggerCalOnscreen)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().TriggerCalOffscreen != realtimeReportingPlayers[player].originalGunControlSettings.TriggerCalOffscreen)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().SmallButtonCalOnscreen != realtimeReportingPlayers[player].originalGunControlSettings.SmallButtonCalOnscreen)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().SmallButtonCalOffscreen != realtimeReportingPlayers[player].originalGunControlSettings.SmallButtonCalOffscreen)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().LargeButtonCalOnscreen != realtimeReportingPlayers[player].originalGunControlSettings.LargeButtonCalOnscreen)
                        {
                            updateGun = true;
                        }
                        else if (deviceSettingsDTO.getControlProfileDTO().LargeButtonCalOffscreen != realtimeReportingPlayers[player].originalGunControlSettings.LargeButtonCalOffscreen)
                        {
                            updateGun = true;
                        }
                    }

                    //restore to original setting
                    if (updateGun)
                    {
                        if (realtimeReportingPlayers[player].originalPowerSetting != null)
                        {
                            // Power is restored only if setNewSetting recorded it. A null record
                            // leaves the device's current strength in place.
                            deviceSettingsDTO.getRecoilProfileDTO().recoilStrength = (int)realtimeReportingPlayers[player].originalPowerSetting;
                        }

                        if (realtimeReportingPlayers[player].originalGunControlSettings != null)
                        {
                            // The stored object itself is handed to the DTO.
                            deviceSettingsDTO.setControlProfileDTO(realtimeReportingPlayers[player].originalGunControlSettings);
                        }

                        // One write restores both values. The originals are not cleared, so
                        // another restore compares again and writes only if the device has
                        // drifted.
                        realtimeReportingPlayers[player].aimtrakConfigurationPlayerHidDevice.setEepromSettings(deviceSettingsDTO);
                    }
                }
            }
        }

        //Start realtime controls reporting for a player
        public void startAimtrakRealTimeControlsThread(Players playerEnum, ForceFeedbackRecoilProfileDTO customForceFeedbackRecoilProfileDTO)
        {
            // Switches a player from normal recoil to realtime controls.
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // The normal recoil thread is stopped before the controller and realtime controls
                // threads start. stopRealTimeControls does not bring it back; restartAimtrakRecoil
                // does.
                realtimeReportingPlayers[player].realtimeReportingThreads.StopAimtrakRecoilThread();
                realtimeReportingPlayers[player].realtimeReportingThreads.StartAimtrakControllerThread(realtimeReportingPlayers[player]);
                // The custom profile goes only to this thread. The slot's stored
                // forceFeedbackRecoilProfileDTO is not changed.
                realtimeReportingPlayers[player].realtimeReportingThreads.StartAimtrakRealTimeControlsThread(realtimeReportingPlayers[player], customForceFeedbackRecoilProfileDTO);
            }
        }

        //Stop the RealTime Controls
        public void stopRealTimeControls(Players playerEnum)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // clearValidation also calls this. Stopping realtime controls leaves the
                // controller thread running.
                realtimeReportingPlayers[player].realtimeReportingThreads.StopAimtrakRealTimeControlsThread();
            }
        }


        //enable rapid rate delay (select, edit)
        public void enableRapidRateDelay(Players playerEnum, int rapidRateDelayThreshold)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // These only store settings on the player object and start nothing.
                // startRapidRateDelay starts the thread that works with them.
                realtimeReportingPlayers[player].rapidRateDelayEnabled = true;
                realtimeReportingPlayers[player].rapidRateDelayThreshold = rapidRateDelayThreshold;
                // Starts from a cleared state: the released flag is false and the last time is
                // DateTime.MinValue, the earliest value DateTime can hold.
                realtimeReportingPlayers[player].triggerReleasedSinceLastCheck = false;
                realtimeReportingPlayers[player].rapidRateDelayTimeLast = DateTime.MinValue;
            }

            return;
        }

        //start rapid rate delay
        public void startRapidRateDelay(Players playerEnum)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // The thread gets the player object and reads the threshold and flags from it.
                realtimeReportingPlayers[player].realtimeReportingThreads.StartRapidRateDelayThread(realtimeReportingPlayers[player]);
            }

            return;
        }

        //stop rapid rate delay
        public void stopRapidRateDelay(Players playerEnum)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // The thread is stopped before the enabled flag and rapidRateDelay are reset to
                // false and 0.
                realtimeReportingPlayers[player].realtimeReportingThreads.StopRapidRateDelayThread();
                realtimeReportingPlayers[player].rapidRateDelayEnabled = false;
                realtimeReportingPlayers[player].rapidRateDelay = 0;
            }

            return;
        }

        //is trigger released 
        public bool CheckTriggerReleased(Players playerEnum)
        {
            // Defaults to true, so an empty slot reports the trigger as released.
            bool b = true;
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                b = realtimeReportingPlayers[player].triggerReleasedSinceLastCheck;
            }

            return b;
        }

        public void UpdateRapidRateDelay(Players playerEnum)
        {
            int player = (int)playerEnum;

            if (realtimeReportingPlayers[player] != null)
            {
                // Only raises the flag on the player object. Nothing in this class clears it.
                realtimeReportingPlayers[player].updateRapidRateDelay = true;
            }

            return;
        }
    }
}
