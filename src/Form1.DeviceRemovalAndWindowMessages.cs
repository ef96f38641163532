/*
 * Paints the tab headers of the player 3 to 6 tab controls and runs the device-change and startup
 * cycle of the main form. WndProc raises foundHidDevice on WM_DEVICECHANGE, and the HID wait timer
 * then calls removalDetection, which rebuilds the joystick and mouse lists and clears the flag.
 * The same pass also asks hidDeviceManager which player devices were removed or added, stops or
 * starts recoil, rewrites the MAME remapper files and sets the timer's next interval. On the first
 * pass with AfterFirstHidInitialization set, it arms the startup timer, whose handler closes the
 * splash, shows the form and starts recoil for every player.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using System.Security.Permissions;
using System.Management;
using Microsoft.DirectX.DirectInput;
using System.Runtime.CompilerServices;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owner-draw handler for the player 3 tab strip. It fills each tab with the color that
        /// MameAutomaticConfigurationPlayer3TabColors maps to the tab's text, then centers the text
        /// in black. Every tab text must be a key in that dictionary, or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private void MameAutoConfigurationCustomPlayer3_DrawItem(object sender, DrawItemEventArgs e)
        {
            // DrawItem can arrive with a negative index when there is no item to paint, and
            // TabPages[-1] would throw.
            if (e.Index < 0)
                return;

            TabPage tabPage = this.MameAutoConfigurationCustomPlayer3TabControl.TabPages[e.Index];
            // The color is looked up by the visible text, not by index, so renaming a tab also
            // means renaming its dictionary key.
            Color tabColor = this.MameAutomaticConfigurationPlayer3TabColors[tabPage.Text];

            // The brush is created on each paint and disposed by the using block, so GDI handles
            // do not pile up while tabs are redrawn.
            using (Brush brush = new SolidBrush(tabColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);

                // Center the label's text in the tab, then print it.
                var labelBounds = e.Graphics.MeasureString(this.MameAutoConfigurationCustomPlayer3TabControl.TabPages[e.Index].Text, e.Font);
                // Centering example: bounds Left 10, Width 80, Top 0, Height 20 and a label of 40
                // by 14 give x = 10 + (80 - 40) / 2 = 30 and y = 0 + (20 - 14) / 2 + 1 = 4. The +1
                // moves the text down one pixel.
                e.Graphics.DrawString(this.MameAutoConfigurationCustomPlayer3TabControl.TabPages[e.Index].Text, e.Font, Brushes.Black, e.Bounds.Left + (e.Bounds.Width - labelBounds.Width) / 2, e.Bounds.Top + (e.Bounds.Height - labelBounds.Height) / 2 + 1);
            }
        } //MameAutoConfigurationCustomPlayer3_DrawItem()

        /// <summary>
        /// Same painting as the player 3 handler, for the player 4 tab control and its own color
        /// dictionary keyed by tab text.
        /// </summary>
        private void MameAutoConfigurationCustomPlayer4_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;

            TabPage tabPage = this.MameAutoConfigurationCustomPlayer4TabControl.TabPages[e.Index];
            Color tabColor = this.MameAutomaticConfigurationPlayer4TabColors[tabPage.Text];

            using (Brush brush = new SolidBrush(tabColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);

                // Center the label's text in the tab, then print it.
                var labelBounds = e.Graphics.MeasureString(this.MameAutoConfigurationCustomPlayer4TabControl.TabPages[e.Index].Text, e.Font);
                e.Graphics.DrawString(this.MameAutoConfigurationCustomPlayer4TabControl.TabPages[e.Index].Text, e.Font, Brushes.Black, e.Bounds.Left + (e.Bounds.Width - labelBounds.Width) / 2, e.Bounds.Top + (e.Bounds.Height - labelBounds.Height) / 2 + 1);
            }
        } //MameAutoConfigurationCustomPlayer4_DrawItem()

        /// <summary>
        /// Same painting as the player 3 handler, for the player 5 tab control and
        /// MameAutomaticConfigurationPlayer5TabColors.
        /// </summary>
        private void MameAutoConfigurationCustomPlayer5_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;

            TabPage tabPage = this.MameAutoConfigurationCustomPlayer5TabControl.TabPages[e.Index];
            Color tabColor = this.MameAutomaticConfigurationPlayer5TabColors[tabPage.Text];

            using (Brush brush = new SolidBrush(tabColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);

                // Center the label's text in the tab, then print it.
                var labelBounds = e.Graphics.MeasureString(this.MameAutoConfigurationCustomPlayer5TabControl.TabPages[e.Index].Text, e.Font);
                e.Graphics.DrawString(this.MameAutoConfigurationCustomPlayer5TabControl.TabPages[e.Index].Text, e.Font, Brushes.Black, e.Bounds.Left + (e.Bounds.Width - labelBounds.Width) / 2, e.Bounds.Top + (e.Bounds.Height - labelBounds.Height) / 2 + 1);
            }
        } //MameAutoConfigurationCustomPlayer5_DrawItem()

        /// <summary>
        /// Same painting as the player 3 handler, for the player 6 tab control and
        /// MameAutomaticConfigurationPlayer6TabColors.
        /// </summary>
        private void MameAutoConfigurationCustomPlayer6_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;

            TabPage tabPage = this.MameAutoConfigurationCustomPlayer6TabControl.TabPages[e.Index];
            Color tabColor = this.MameAutomaticConfigurationPlayer6TabColors[tabPage.Text];

            using (Brush brush = new SolidBrush(tabColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);

                // Center the label's text in the tab, then print it.
                var labelBounds = e.Graphics.MeasureString(this.MameAutoConfigurationCustomPlayer6TabControl.TabPages[e.Index].Text, e.Font);
                e.Graphics.DrawString(this.MameAutoConfigurationCustomPlayer6TabControl.TabPages[e.Index].Text, e.Font, Brushes.Black, e.Bounds.Left + (e.Bounds.Width - labelBounds.Width) / 2, e.Bounds.Top + (e.Bounds.Height - labelBounds.Height) / 2 + 1);
            }
        } //MameAutoConfigurationCustomPlayer6_DrawItem()

        /// <summary>
        /// Polling tick for device detection. The timer is stopped while removalDetection runs, so
        /// a slow pass cannot overlap the next Elapsed. It is started again afterward, so the
        /// Interval chosen inside removalDetection (100, 500 or 2000 ms) sets the wait before the
        /// next pass.
        /// </summary>
        private void OnHidRemovalDetectionWaitTimedEvent(Object sender, System.Timers.ElapsedEventArgs e) 
        {
            this.hidDetetionWaitTimer.Stop();
            this.removalDetection();
            this.hidDetetionWaitTimer.Start();
        } //OnHidRemovalDetectionWaitTimedEvent()
        
        /// <summary>
        /// Runs in two independent phases on each call. When foundHidDevice is set, it rebuilds
        /// every joystick and mouse list and rewrites the MAME files. Whenever hidDeviceManager
        /// exists, it then handles removed and added player guns. The HID wait timer handler calls
        /// this method, and the method adjusts that timer's interval for the following pass.
        /// </summary>
        public void removalDetection()
        {
            // Called on every pass, whether or not a device change was signalled.
            detectMameRunning();
            if (this.foundHidDevice == true)
            {
                // Stopping and restarting the timer, rather than only starting it, pushes its
                // elapse to 3000 ms after the latest device change. A burst of changes therefore
                // lets it fire once, after the burst.
                this.saveMameControllerSettingsWaitTimer.Stop();
                this.saveMameControllerSettingsWaitTimer.Interval = 3000;
                this.saveMameControllerSettingsWaitTimer.Start();

                // Any keyboard or joystick capture in progress is cancelled before the device
                // lists it may refer to are rebuilt.
                if (this.keyboardCapture != null) 
                {
                    this.keyboardCapture.Cancel();
                }
                if (this.joystickCapture != null)
                {
                    this.joystickCapture.Cancel();
                }

                var isListeningForInput = this.radioButtonControlsView1.Checked;

                // The factory may return null. The hub update is then skipped and the rest of the
                // rebuild still runs.
                var hidUtility = HidDeviceFactory.getHidUtility();
                if (hidUtility != null)
                {
                    hidUtility.updateDeviceClassHubs();
                }

                this.verifyMameIdRemapper();

                // With auto-configuration on, only the remapper file is written, with its first
                // argument true. With it off, the remapper is written with false and the MAME ini
                // is also updated with false.
                if(this.EnableMameAutoConfigCheckBox.Checked) {
                    this.mameRemapperWriteFile(true, false);
                } else {
                    this.mameRemapperWriteFile(false, false);
                    this.updateMameConfigIni(false);
                }

                //   The device list should be changed only if a device is really removed or added
                joystickEnumerations = getJoystickEnumeration();
                // The list box is emptied and refilled from the fresh enumeration, so entries for
                // unplugged devices disappear.
                this.JoystickEnumerationListBox.Items.Clear();

                // Rebulid the Joystick Mame Auto Configuration comboboxes.
                this.MameAutoConfigJoystickPlayer1ComboBox.Items.Clear();
                // Each combo box is cleared and reseeded with "Disabled" first, so that choice
                // always sits at index 0, ahead of any device names.
                this.MameAutoConfigJoystickPlayer1ComboBox.Items.Add("Disabled");
                this.MameAutoConfigJoystickPlayer2ComboBox.Items.Clear();
                this.MameAutoConfigJoystickPlayer2ComboBox.Items.Add("Disabled");
                this.MameAutoConfigJoystickPlayer3ComboBox.Items.Clear();
                this.MameAutoConfigJoystickPlayer3ComboBox.Items.Add("Disabled");
                this.MameAutoConfigJoystickPlayer4ComboBox.Items.Clear();
                this.MameAutoConfigJoystickPlayer4ComboBox.Items.Add("Disabled");
                this.MameAutoConfigJoystickPlayer5ComboBox.Items.Clear();
                this.MameAutoConfigJoystickPlayer5ComboBox.Items.Add("Disabled");
                this.MameAutoConfigJoystickPlayer6ComboBox.Items.Clear();
                this.MameAutoConfigJoystickPlayer6ComboBox.Items.Add("Disabled");
                this.MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Clear();
                this.MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Add("Disabled");

                // The list box shows deviceCombinedName when present, otherwise deviceName. The
                // seven combo boxes get only deviceName.
                foreach (var enumerations in joystickEnumerations)
                {
                    if (enumerations.deviceCombinedName != null)
                    {
                        this.JoystickEnumerationListBox.Items.Add(enumerations.deviceCombinedName);
                    }
                    else
                    {
                        this.JoystickEnumerationListBox.Items.Add(enumerations.deviceName);
                    }

                    // Names containing "Light Gun" are kept out of the combo boxes but still
                    // appear in the list box. Contains is case-sensitive, so "light gun" would not
                    // be filtered.
                    if (!enumerations.deviceName.Contains("Light Gun"))
                    {
                        this.MameAutoConfigJoystickPlayer1ComboBox.Items.Add(enumerations.deviceName);
                        this.MameAutoConfigJoystickPlayer2ComboBox.Items.Add(enumerations.deviceName);
                        this.MameAutoConfigJoystickPlayer3ComboBox.Items.Add(enumerations.deviceName);
                        this.MameAutoConfigJoystickPlayer4ComboBox.Items.Add(enumerations.deviceName);
                        this.MameAutoConfigJoystickPlayer5ComboBox.Items.Add(enumerations.deviceName);
                        this.MameAutoConfigJoystickPlayer6ComboBox.Items.Add(enumerations.deviceName);
                        this.MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Add(enumerations.deviceName);
                    }
                }

                //Add the XINPUT player names to the MameAutoConfigJoystickPlayerXComboBox comboboxes. Check for duplicates before adding them.
                List<String> enumeratedPlayerNames = new List<String>();
                // XInput player names are gathered without repeats, sorted and then appended after
                // the device names. Example: names "P2", "P1", "P2" become the list "P1", "P2",
                // which is added once to each combo box.
                foreach (var enumerations in joystickEnumerations)
                {
                    if (!enumerations.deviceName.Contains("Light Gun") && enumerations.deviceXInputPlayerName != null && !enumeratedPlayerNames.Contains(enumerations.deviceXInputPlayerName))
                    {
                        enumeratedPlayerNames.Add(enumerations.deviceXInputPlayerName);
                    }
                }
                enumeratedPlayerNames.Sort();
                foreach (String playerName in enumeratedPlayerNames)
                {
                    this.MameAutoConfigJoystickPlayer1ComboBox.Items.Add(playerName);
                    this.MameAutoConfigJoystickPlayer2ComboBox.Items.Add(playerName);
                    this.MameAutoConfigJoystickPlayer3ComboBox.Items.Add(playerName);
                    this.MameAutoConfigJoystickPlayer4ComboBox.Items.Add(playerName);
                    this.MameAutoConfigJoystickPlayer5ComboBox.Items.Add(playerName);
                    this.MameAutoConfigJoystickPlayer6ComboBox.Items.Add(playerName);
                    this.MameAutoConfigJoystickDrivingPlayer1ComboBox.Items.Add(playerName);
                }

                //Some controller names in settings may not have been added to the drop down lists above. Check for that and add them to the drop down lists.
                if (this.controllerSettings.player1.joystick.controller.name != null && !this.MameAutoConfigJoystickPlayer1ComboBox.Items.Contains(this.controllerSettings.player1.joystick.controller.name))
                {
                    // Items.Contains compares the strings exactly. A saved name that was not
                    // re-enumerated is still added, so the combo box contains the stored selection
                    // even while its device is absent. The same check follows for players 2 to 6.
                    this.MameAutoConfigJoystickPlayer1ComboBox.Items.Add(this.controllerSettings.player1.joystick.controller.name);
                }
                if (this.controllerSettings.player2.joystick.controller.name != null && !this.MameAutoConfigJoystickPlayer2ComboBox.Items.Contains(this.controllerSettings.player2.joystick.controller.name))
                {
                    this.MameAutoConfigJoystickPlayer2ComboBox.Items.Add(this.controllerSettings.player2.joystick.controller.name);
                }
                if (this.controllerSettings.player3.joystick.controller.name != null && !this.MameAutoConfigJoystickPlayer3ComboBox.Items.Contains(this.controllerSettings.player3.joystick.controller.name))
                {
                    this.MameAutoConfigJoystickPlayer3ComboBox.Items.Add(this.controllerSettings.player3.joystick.controller.name);
                }
                if (this.controllerSettings.player4.joystick.controller.name != null && !this.MameAutoConfigJoystickPlayer4ComboBox.Items.Contains(this.controllerSettings.player4.joystick.controller.name))
                {
                    this.MameAutoConfigJoystickPlayer4ComboBox.Items.Add(this.controllerSettings.player4.joystick.controller.name);
                }
                if (this.controllerSettings.player5.joystick.controller.name != null && !this.MameAutoConfigJoystickPlayer5ComboBox.Items.Contains(this.controllerSettings.player5.joystick.controller.name))
                {
                    this.MameAutoConfigJoystickPlayer5ComboBox.Items.Add(this.controllerSettings.player5.joystick.controller.name);
                }
                if (this.controllerSettings.player6.joystick.controller.name != null && !this.MameAutoConfigJoystickPlayer6ComboBox.Items.Contains(this.controllerSettings.player6.joystick.controller.name))
                {
                    this.MameAutoConfigJoystickPlayer6ComboBox.Items.Add(this.controllerSettings.player6.joystick.controller.name);
                }

                // With at least one joystick, the first entry is selected and the properties
                // button is enabled. With none, nothing is selected and the button is disabled.
                if (joystickEnumerations.Count > 0)
                {
                    this.JoystickEnumerationListBox.SetSelected(0, true);
                    this.JoystickPropertiesButton.Enabled = true;
                }
                else
                {
                    this.JoystickPropertiesButton.Enabled = false;
                }

                // The mouse lists are rebuilt in the same pass, so joystick and mouse choices stay
                // consistent after one device change.
                this.setMouseEnumerationDropDownBoxes();

                this.resetDeviceByName("");

                setMameControllerSettingsUi();

                // Clearing the flag makes later passes skip this rebuild until WndProc sees
                // another WM_DEVICECHANGE.
                this.foundHidDevice = false;
            }

            //Make recoil changes
            HashSet<Players> removedPlayerDeviceHash;
            List<Players> removedPlayerDeviceList;
            List<Players> addedPlayerDeviceList;

            // This phase runs on every timer pass whenever the manager exists. It does not depend
            // on foundHidDevice, which is why gun removals are noticed by polling.
            if (this.hidDeviceManager != null)
            {
                this.hidDeviceManager.checkForDeviceChange(false);

                // Placing the removed players in a set gives each removed player one entry, so
                // recoil is stopped and logged once per player.
                removedPlayerDeviceHash = new HashSet<Players>(this.hidDeviceManager.getRemovedPlayerDevices());
                removedPlayerDeviceList = removedPlayerDeviceHash.Distinct().ToList();

                addedPlayerDeviceList = this.hidDeviceManager.getAddedPlayerDevices();

                // The selection is read before any removal handling, so the checks below use the
                // player that was selected when the change happened.
                Players selectedPlayer = this.getSelectedPlayer();

                // Only one branch runs, in this order: removals, then an addition for the selected
                // player, then any other addition, then no change. The next intervals are 2000,
                // 100, 100 and 500 ms. If a removal and an addition happen in the same pass, the
                // removal branch wins.
                if (removedPlayerDeviceList.Count > 0)
                {
                    List<string> logList = new List<string>();

                    //Change the timer so that we can detect changes faster
                    this.hidDetetionWaitTimer.Interval = 2000;

                    // Recoil is stopped for each removed player, and "Player <name>" is collected
                    // for a single log entry.
                    foreach (var player in removedPlayerDeviceList)
                    {
                        this.stopRecoil(player, null);
                        logList.Add("Player " + player);
                    }
                    this.addDebugLogs("Gun(s) Removed", logList);

                    //Set Tab to Gun Test tab if the current player is removed and that player doesn't have an aimtrak
                    if (removedPlayerDeviceList.Contains(selectedPlayer) && hidDeviceManager.getHidDevices(selectedPlayer, DeviceTypes.aimtrak, DeviceTypes.configuration).Count == 0)
                    {
                        // Reached only when the selected player lost its device and has no aimtrak
                        // configuration device left. The view then returns to the gun view for
                        // that player.
                        this.radioButtonGunView1.Checked = true;
                        this.pictureBoxGunView1.Visible = false;
                        this.playerSelected(selectedPlayer);
                    }

                    //if flagged device was removed, remove the flag
                    if (removedPlayerDeviceList.Contains(this.flaggedPlayer))
                    {
                        // The flagged player and device name are reset when the flagged player's
                        // device is among those removed.
                        this.flaggedPlayer = Players.Unset;
                        this.flaggedDeviceName = "";
                    }

                    // The manager's removed list is reset once the removals have been handled
                    // here.
                    this.hidDeviceManager.resetRemovedPlayerDevices();

                    // The selection is read again because the gun-view switch above may have
                    // called playerSelected.
                    var playerSelectedIndex = this.getSelectedPlayer();
                    this.playerSelected(playerSelectedIndex);

                    this.verifyMameIdRemapper();

                    if(this.EnableMameAutoConfigCheckBox.Checked) {
                        this.mameRemapperWriteFile(true, false);
                        this.updateMameConfigIni(true);
                    } else {
                        this.mameRemapperWriteFile(false, false);
                        this.updateMameConfigIni(false);
                    }
                }
                else if ((addedPlayerDeviceList).Contains(selectedPlayer))
                {
                    // After an addition the poll drops to 100 ms, so follow-up changes are picked
                    // up quickly.
                    this.hidDetetionWaitTimer.Interval = 100;
                    this.setAppliedValues();
                    this.hidDeviceManager.resetAddedPlayerDevices();

                    // Because the selected player's gun came back, the view switches to that
                    // player's gun view, as in the removal case.
                    this.radioButtonGunView1.Checked = true;
                    this.pictureBoxGunView1.Visible = false;
                    this.playerSelected(selectedPlayer);

                    this.verifyMameIdRemapper();

                    if(this.EnableMameAutoConfigCheckBox.Checked) {
                        this.mameRemapperWriteFile(true, false);
                        this.updateMameConfigIni(true);
                    } else {
                        this.mameRemapperWriteFile(false, false);
                        this.updateMameConfigIni(false);
                    }
                }
                else if (addedPlayerDeviceList.Count > 0)
                {
                    // Another player's device was added. The applied values and MAME files are
                    // refreshed, but the current view is left unchanged.
                    this.hidDetetionWaitTimer.Interval = 100;
                    this.setAppliedValues();
                    this.hidDeviceManager.resetAddedPlayerDevices();

                    this.verifyMameIdRemapper();

                    if(this.EnableMameAutoConfigCheckBox.Checked) {
                        this.mameRemapperWriteFile(true, false);
                        this.updateMameConfigIni(true);
                    } else {
                        this.mameRemapperWriteFile(false, false);
                        this.updateMameConfigIni(false);
                    }
                }
                else
                {
                    // With no change, the poll settles at 500 ms.
                    this.hidDetetionWaitTimer.Interval = 500;
                }

                // Player colors are refreshed on every pass, whichever branch ran.
                updatePlayerColors();

                if (addedPlayerDeviceList.Count > 0)
                {
                    List<String> logList = new List<string>();

                    // Distinct keeps a player listed twice from having recoil started twice, and
                    // the log gets one "Player" line per distinct player.
                    foreach (var player in addedPlayerDeviceList.ToList().Distinct().ToList())
                    {
                        startRecoil(player);
                        logList.Add("Player " + player);
                    }

                    this.addDebugLogs("Gun(s) Added", logList);
                }
            }

            // One-shot: the flag is cleared here, so the startup show timer is armed only on the
            // first pass after HID initialization. It fires 2000 ms later.
            if (this.AfterFirstHidInitialization)
            {
                this.AfterFirstHidInitialization = false;

                /* Start the Show Program Timer */
                this.showMainFormAtStartupWaitTimer.Stop();
                this.showMainFormAtStartupWaitTimer.Interval = 2000;
                this.showMainFormAtStartupWaitTimer.Start();
            }
        } //removalDetection()

        private void OnShowMainFormAtStartupWaitTimedEvent(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopping first makes this a single-run handler, even though it is driven by a
            // repeating timer.
            this.showMainFormAtStartupWaitTimer.Stop();

            // Only the launch that asked for a maximized start closes the splash and shows the
            // window normally. Any other launch just minimizes.
            if (this.initialLoadToMaximizeForm == true)
            {
                /* Kill the splash screen. */
                KillSplashScreen();

                /* If launching with -max then start up in normal mode. */
                WindowState = FormWindowState.Normal;

                /* This is a very fast way to ensure the form is brought to the front. */
                /* The form should always be brought to the front if started with -max. */
                this.Visible = false;
                // Hiding and then showing the form brings its window to the front.
                this.Visible = true;
            }
            else
            {
                /* Start minimized. */
                this.WindowState = FormWindowState.Minimized;
            }

            /* Enable all the Aimtrak recoil interfaces. */
            var deviceTypes = Enum.GetValues(typeof(Players));
            // Enum.GetValues returns every Players value, including Unset, so startRecoil is
            // called for each of them.
            foreach (Players player in deviceTypes)
            {
                startRecoil(player);
            }

            // programLoadingComplete is set before the form is shown and before the settings save
            // below.
            this.programLoadingComplete = true;

            /* Make the form visible now that HID Detection is complete */
            this.Visible = true;

            // The log entry is written with a null detail list.
            this.addDebugLogs("Program Loading Complete", null);

            /* Ensure that after program loading is complete that the current system state is written. */
            saveMameControllerSettings(false);
        } //OnShowMainFormAtStartupWaitTimedEvent()

        /// <summary>
        /// Closes the splash form on the splash thread and waits for that thread to finish. The 100
        /// ms sleeps before and after give the windows time to settle.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, ControlThread = true)]
        private void KillSplashScreen()
        {
            Thread.Sleep(100);
            // The splash closes on its own thread first: Mono leaves the window of an aborted
            // thread on screen, and the abort of the ended thread then does nothing.
            splashScreenForm.Invoke(new MethodInvoker(splashScreenForm.Close));
            // Invoke has already run Close on the splash thread. Join blocks until that thread
            // returns, and only then does Abort run.
            this.splashThread.Join();
            this.splashThread.Abort();
            Thread.Sleep(100);
        } //KillSplashScreen()

        /// <summary>
        /// Rebuilds the mouse list box and the six trackball and spinner combo boxes in the same
        /// way as the joystick lists. It then reselects mouseEnumerationSelectedIndex, but only
        /// when that index is in range. Example: a saved index of 3 with two mice selects nothing,
        /// but the properties button is still enabled.
        /// </summary>
        public void setMouseEnumerationDropDownBoxes()
        {
            mouseEnumerations = getMouseEnumeration();
            this.MouseEnumerationListBox.Items.Clear();

            // Rebulid the Mouse Mame Auto Configuration comboboxes.
            this.MameAutoConfigTrackballPlayer1ComboBox.Items.Clear();
            this.MameAutoConfigTrackballPlayer1ComboBox.Items.Add("Disabled");
            this.MameAutoConfigTrackballPlayer2ComboBox.Items.Clear();
            this.MameAutoConfigTrackballPlayer2ComboBox.Items.Add("Disabled");
            this.MameAutoConfigTrackballPlayer3ComboBox.Items.Clear();
            this.MameAutoConfigTrackballPlayer3ComboBox.Items.Add("Disabled");
            this.MameAutoConfigSpinnerPlayer1ComboBox.Items.Clear();
            this.MameAutoConfigSpinnerPlayer1ComboBox.Items.Add("Disabled");
            this.MameAutoConfigSpinnerPlayer2ComboBox.Items.Clear();
            this.MameAutoConfigSpinnerPlayer2ComboBox.Items.Add("Disabled");
            this.MameAutoConfigSpinnerPlayer3ComboBox.Items.Clear();
            this.MameAutoConfigSpinnerPlayer3ComboBox.Items.Add("Disabled");

            // Every mouse goes into the list box, while names containing "Light Gun" are kept out
            // of the trackball and spinner combo boxes.
            foreach (var enum_ in mouseEnumerations)
            {
                this.MouseEnumerationListBox.Items.Add(enum_.deviceName);

                if (!enum_.deviceName.Contains("Light Gun"))
                {
                    this.MameAutoConfigTrackballPlayer1ComboBox.Items.Add(enum_.deviceName);
                    this.MameAutoConfigTrackballPlayer2ComboBox.Items.Add(enum_.deviceName);
                    this.MameAutoConfigTrackballPlayer3ComboBox.Items.Add(enum_.deviceName);
                    this.MameAutoConfigSpinnerPlayer1ComboBox.Items.Add(enum_.deviceName);
                    this.MameAutoConfigSpinnerPlayer2ComboBox.Items.Add(enum_.deviceName);
                    this.MameAutoConfigSpinnerPlayer3ComboBox.Items.Add(enum_.deviceName);
                }
            }

            //Some controller names in settings may not have been added to the drop down lists above. Check for that and add them to the drop down lists.
            if (this.controllerSettings.player1.trackball.controller.name != null && !this.MameAutoConfigTrackballPlayer1ComboBox.Items.Contains(this.controllerSettings.player1.trackball.controller.name))
            {
                // A saved trackball or spinner name that is not currently enumerated is added, so
                // each combo box still contains its stored selection.
                this.MameAutoConfigTrackballPlayer1ComboBox.Items.Add(this.controllerSettings.player1.trackball.controller.name);
            }
            if (this.controllerSettings.player2.trackball.controller.name != null && !this.MameAutoConfigTrackballPlayer2ComboBox.Items.Contains(this.controllerSettings.player2.trackball.controller.name))
            {
                this.MameAutoConfigTrackballPlayer2ComboBox.Items.Add(this.controllerSettings.player2.trackball.controller.name);
            }
            if (this.controllerSettings.player3.trackball.controller.name != null && !this.MameAutoConfigTrackballPlayer3ComboBox.Items.Contains(this.controllerSettings.player3.trackball.controller.name))
            {
                this.MameAutoConfigTrackballPlayer3ComboBox.Items.Add(this.controllerSettings.player3.trackball.controller.name);
            }
            if (this.controllerSettings.player1.spinner.controller.name != null && !this.MameAutoConfigSpinnerPlayer1ComboBox.Items.Contains(this.controllerSettings.player1.spinner.controller.name))
            {
                this.MameAutoConfigSpinnerPlayer1ComboBox.Items.Add(this.controllerSettings.player1.spinner.controller.name);
            }
            if (this.controllerSettings.player2.spinner.controller.name != null && !this.MameAutoConfigSpinnerPlayer2ComboBox.Items.Contains(this.controllerSettings.player2.spinner.controller.name))
            {
                this.MameAutoConfigSpinnerPlayer2ComboBox.Items.Add(this.controllerSettings.player2.spinner.controller.name);
            }
            if (this.controllerSettings.player3.spinner.controller.name != null && !this.MameAutoConfigSpinnerPlayer3ComboBox.Items.Contains(this.controllerSettings.player3.spinner.controller.name))
            {
                this.MameAutoConfigSpinnerPlayer3ComboBox.Items.Add(this.controllerSettings.player3.spinner.controller.name);
            }

            // The button depends on whether any mouse was enumerated, not on whether the saved
            // index could be selected.
            if (mouseEnumerations.Count > 0)
            {
                if (this.MouseEnumerationListBox.Items.Count > this.mouseEnumerationSelectedIndex)
                {
                    this.MouseEnumerationListBox.SetSelected(this.mouseEnumerationSelectedIndex, true);
                }
                this.MousePropertiesButton.Enabled = true;
            }
            else
            {
                this.MousePropertiesButton.Enabled = false;
            }
        }

        /// <summary>
        /// The base handler runs first, so normal processing is done before the flags are set.
        /// WM_DEVICECHANGE only raises foundHidDevice, and the actual work waits for the next
        /// removalDetection pass. WM_SYSCOMMAND raises mainFormClick for any system command. Any
        /// exception is swallowed.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                base.WndProc(ref m);
                switch (m.Msg)
                {
                    case 0x0219: // WM_DEVICECHANGE
                        this.foundHidDevice = true;
                        break;
                    case 0x0112: // WM_SYSCOMMAND
                        mainFormClick = true;
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception)
            {
                /* Catch prevents an ObjectDisposed exception during close operation. */
            }
        } //WndProc()
    } //partial class Form1 : System.Windows.Forms.Form
} //namespace
