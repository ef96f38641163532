/*
 * Connects a player's light-gun hardware to the real-time recoil engine, launches MAME with a
 * chosen ROM, and keeps the recoil heat, recoil power and per-player gun-control override settings
 * in step between the form's controls, the registry and the mameGameSettings object. startRecoil
 * gathers one Aimtrak device and its matching AimForceOne devices and hands them, with their
 * EEPROM settings and the player's heat progress bar, to realtimeReporting; exceptions and a
 * missing Aimtrak route to stopRecoil. The game-launch handler reads gameoutputs.xml to turn the
 * selected game into ROM names before starting the emulator. The gun-control handlers share one
 * pattern: find the selected player's entry in mameGameSettings.gunControls.players, write the
 * changed control's text or a "True"/"False" string into it, and call saveMameGameSettings.
 * Several handlers change other controls, which raises those controls' own handlers in turn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Management;
using System.Xml.Serialization;
using Microsoft.DirectX.DirectInput;
using System.Diagnostics;
using System.Linq;


namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts real-time recoil for one player only when exactly one Aimtrak configuration
        /// device is listed for that player; zero or several lead straight to stopRecoil with no
        /// AimForceOne device, which also clears that player's validation. Inside, a failed null or
        /// connection check simply skips starting, while an exception is caught and routed to
        /// stopRecoil with whatever AimForceOne device was found so far.
        /// </summary>
        private void startRecoil(Players player)
        {
            List<IHidDevice> uhidDeviceListAimtrak;
            // Reused for the three AimForceOne lookups below; each result is read right away,
            // before the next call overwrites it.
            List<IHidDevice> uhidDeviceListAimForceOne;
            

            // All five start as null so that a device not found is passed on as null to
            // startAimtrakRecoil, and so stopRecoil can tell whether an AimForceOne device had
            // been found before a failure.
            IHidDevice aimtrakHidDevice = null;
            IHidDevice aimForceOneHidDevice = null;
            IHidDevice aimForceOneHidDeviceRecoil = null;
            IHidDevice aimForceOneHidDeviceRumble = null;
            IHidDevice aimForceOneFeedbackHidDevice = null;
            
            // The count of this list decides the whole method: exactly one device goes on to start
            // recoil, any other count stops it.
            uhidDeviceListAimtrak = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);

            if (uhidDeviceListAimtrak.Count == 1)
            {
                aimtrakHidDevice = uhidDeviceListAimtrak[0];

                // The AimForceOne device is found through its pairing with this Aimtrak rather
                // than by player; its connection is checked next before any recoil work.
                aimForceOneHidDevice = hidDeviceManager.getMatchingAimForceOneDevice(aimtrakHidDevice);

                try
                {
                    // Both devices must exist and report a connection; if not, the block is
                    // skipped and no stop is issued either, so earlier recoil state is left as it
                    // was.
                    if (aimtrakHidDevice != null && aimtrakHidDevice.getHidDeviceConnection() != null && aimForceOneHidDevice != null && aimForceOneHidDevice.getHidDeviceConnection() != null)
                    {
                            // The recoil, rumble and feedback-status devices are optional: each is
                            // kept only when its lookup returns exactly one device, otherwise it
                            // stays null and is still passed on.
                            uhidDeviceListAimForceOne = hidDeviceManager.getHidDevices(player, DeviceTypes.aimForceOne, DeviceTypes.realTimeRecoilOutputs);
                            if (uhidDeviceListAimForceOne.Count == 1)
                            {
                                aimForceOneHidDeviceRecoil = uhidDeviceListAimForceOne[0];
                            }

                            uhidDeviceListAimForceOne = hidDeviceManager.getHidDevices(player, DeviceTypes.aimForceOne, DeviceTypes.realTimeRumbleOutputs);
                            if (uhidDeviceListAimForceOne.Count == 1)
                            {
                                aimForceOneHidDeviceRumble = uhidDeviceListAimForceOne[0];
                            }

                            uhidDeviceListAimForceOne = hidDeviceManager.getHidDevices(player, DeviceTypes.aimForceOne, DeviceTypes.feedBackStatus);
                            if (uhidDeviceListAimForceOne.Count == 1)
                            {
                                // try to get the Status device because the .Net and direct input access was giving a weird conflicts.
                                aimForceOneFeedbackHidDevice = uhidDeviceListAimForceOne[0];
                            }



                            // Both EEPROM reads are cast to concrete DTO types; a non-null result
                            // of another type makes the cast throw, which the catch turns into
                            // stopRecoil.
                            DeviceAimForceOneSettingsDTO deviceAimForceOneSettingsDTO = (DeviceAimForceOneSettingsDTO)aimForceOneHidDevice.getEepromSettings();
                            ControlProfileDTO controlProfileDTO = null;

                            DeviceSettingsDTO deviceSettingsDTO = (DeviceSettingsDTO)aimtrakHidDevice.getEepromSettings();
                            // Recoil starts only when both devices returned settings and the
                            // Aimtrak settings carry a control profile; otherwise the method ends
                            // without starting or stopping anything.
                            if (deviceSettingsDTO != null && deviceSettingsDTO.getControlProfileDTO() != null)
                            {
                                controlProfileDTO = deviceSettingsDTO.getControlProfileDTO();
                                if (controlProfileDTO != null && deviceAimForceOneSettingsDTO != null)
                                {
                                    // Picks the heat progress bar of the requested player; a
                                    // Players value outside One to Eight leaves it null, and null
                                    // is passed on as is.
                                    ProgressBar heatProgressBar = null;
                                    if (player == Players.One)
                                    {
                                        heatProgressBar = PlayerOneHeatProgressBar;
                                    }
                                    else if (player == Players.Two)
                                    {
                                        heatProgressBar = PlayerTwoHeatProgressBar;
                                    }
                                    else if (player == Players.Three)
                                    {
                                        heatProgressBar = PlayerThreeHeatProgressBar;
                                    }
                                    else if (player == Players.Four)
                                    {
                                        heatProgressBar = PlayerFourHeatProgressBar;
                                    }
                                    else if (player == Players.Five)
                                    {
                                        heatProgressBar = PlayerFiveHeatProgressBar;
                                    }
                                    else if (player == Players.Six)
                                    {
                                        heatProgressBar = PlayerSixHeatProgressBar;
                                    }
                                    else if (player == Players.Seven)
                                    {
                                        heatProgressBar = PlayerSevenHeatProgressBar;
                                    }
                                    else if (player == Players.Eight)
                                    {
                                        heatProgressBar = PlayerEightHeatProgressBar;
                                    }
                                    // The last argument is the current recoil heat trackbar value,
                                    // the same value the heat handlers below save to the registry
                                    // and push to every player.
                                    realtimeReporting.startAimtrakRecoil(this, heatProgressBar, rawInputCapture, player, aimtrakHidDevice, aimForceOneHidDevice, aimForceOneHidDeviceRecoil, aimForceOneHidDeviceRumble, aimForceOneFeedbackHidDevice, deviceSettingsDTO.getControlProfileDTO(), deviceAimForceOneSettingsDTO.getForceFeedbackRecoilProfileDTO(), RecoilTempSettingTrackBar.Value);
                                }
                            }
                    }
                }
                catch (Exception)
                {
                    // Passing the AimForceOne device lets stopRecoil keep the player's validation
                    // when that device is still connected.
                    stopRecoil(player, aimForceOneHidDevice);
                }
            }
            else
            {
                stopRecoil(player, aimForceOneHidDevice);
            }
        }

        /// <summary>
        /// Gives other code access to the realtimeReporting field that startRecoil and stopRecoil
        /// drive.
        /// </summary>
        public RealtimeReporting getRealtimeReportingSettings()
        {
            return realtimeReporting;
        }

        /// <summary>
        /// Gives other code access to mameGameSettings, the settings that the recoil and
        /// gun-control handlers here edit and save.
        /// </summary>
        public MameGameSettings getMameGameSettings() 
        {
            return mameGameSettings;
        }

        /// <summary>
        /// Stops the player's real-time activities in a fixed order: recoil, controller, controls,
        /// recoil output and recoil rate. Nothing happens when realtimeReporting is null.
        /// </summary>
        private void stopRecoil(Players player, IHidDevice aimForceOneHidDevice)
        {
            if (realtimeReporting != null)
            {
                realtimeReporting.stopAimtrakRecoil(player);
                realtimeReporting.stopAimtrakController(player);
                realtimeReporting.stopRealTimeControls(player);
                realtimeReporting.stopRealTimeRecoil(player);
                realtimeReporting.StopRealTimeRecoilRate(player);
                // Validation is cleared only when no AimForceOne device was found or it has no
                // connection; a still-connected device keeps its validation.
                if (aimForceOneHidDevice == null || aimForceOneHidDevice.getHidDeviceConnection() == null)
                {
                    realtimeReporting.clearValidation(player);
                }
            }
        }

        /// <summary>
        /// Launches the executable named in MameExeTextBox with a ROM of the game selected in
        /// listBoxGameHooksGames. Any exception after the executable check, such as unreadable XML
        /// or no selected game, is caught and ends the launch with no message.
        /// </summary>
        private void gameHooksGameLaunchButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(MameExeTextBox.Text))
            {
                try
                {
                    // The path is joined by plain concatenation, so appDataGameHooksPath has to
                    // end with a directory separator for the file to be found.
                    var gameOutputsPath = appDataGameHooksPath + "gameoutputs.xml";
                    var gameOutputsMame = new Mame();
                    // When the file is missing, the search below runs over the newly constructed
                    // Mame object instead of deserialized data.
                    if (File.Exists(gameOutputsPath))
                    {
                        XmlSerializer serializerGameOutputs = new XmlSerializer(gameOutputsMame.GetType());
                        StreamReader readerGameOutputs = new StreamReader(gameOutputsPath);
                        gameOutputsMame = (Mame)serializerGameOutputs.Deserialize(readerGameOutputs);
                        readerGameOutputs.Close();
                    }

                    // SelectedItem is null when no game is selected; ToString then throws and the
                    // catch ends the launch.
                    string game = listBoxGameHooksGames.SelectedItem.ToString();
                    List<string> selectedRoms = new List<string>();
                    // Collects the ROMs of every game entry whose name equals the selected item
                    // exactly, case included; if several entries share the name their ROM lists
                    // are joined with duplicates kept.
                    for (int i = 0; i < gameOutputsMame.games.Count; i++)
                    {
                        var rGame = gameOutputsMame.games[i];
                        if (game.Equals(rGame.name))
                        {
                            foreach (var rom in rGame.roms)
                            {
                                selectedRoms.Add(rom);
                            }
                        }
                    }

                    string selectedRom = null;
                    // Several ROMs open a modal RomSelectorForm placed 160 by 150 pixels from this
                    // form's top-left corner, and its choice is read after ShowDialog returns; one
                    // ROM is used directly; none leaves selectedRom null and nothing is launched.
                    if (selectedRoms.Count > 1)
                    {
                        var romSelectorForm = new RomSelectorForm(this, selectedRoms);
                        romSelectorForm.StartPosition = FormStartPosition.Manual;
                        romSelectorForm.Location = new Point(this.Location.X + 160, this.Location.Y + 150);
                        romSelectorForm.Text = "Select Rom File to Launch";
                        romSelectorForm.ShowDialog();
                        selectedRom = romSelectorForm.getSelectedRom();
                    }
                    else if (selectedRoms.Count > 0)
                    {
                        selectedRom = selectedRoms[0];
                    }

                    
                    

                    if (selectedRom != null)
                    {
                        // The remapper is checked and, when auto-config is ticked, its file is
                        // written before the process starts, so the emulator sees the current
                        // mapping; the view then switches to the game settings tab.
                        verifyMameIdRemapper();

                        if (EnableMameAutoConfigCheckBox.Checked)
                        {
                            mameRemapperWriteFile(true, false);
                        }
                        tabControlGameHooks.SelectedTab = GameSettingsTabPage;

                        // Runs the emulator without the shell and without a console window, with
                        // its output and error streams not redirected.
                        System.Diagnostics.Process mameProcess = new System.Diagnostics.Process();
                        mameProcess.StartInfo.UseShellExecute = false;
                        mameProcess.StartInfo.CreateNoWindow = true;
                        mameProcess.StartInfo.RedirectStandardOutput = false;
                        mameProcess.StartInfo.RedirectStandardError = false;
                        mameProcess.StartInfo.FileName = MameExeTextBox.Text;
                        // Builds the working directory from everything before the last backslash
                        // of the executable path, keeping a trailing backslash: C:\Emu\mame.exe
                        // splits into C:, Emu and mame.exe and yields C:\Emu\. A path with no
                        // backslash gives an empty working directory.
                        string[] mameDirectory = MameExeTextBox.Text.Split('\\');
                        string processDirectory = "";

                        for (int i = 0; i < mameDirectory.Count() - 1; i++)
                        {
                            processDirectory += mameDirectory[i] + "\\";
                        } 

                        mameProcess.StartInfo.WorkingDirectory = processDirectory;
                        // The ROM name is the whole argument string, passed unquoted.
                        mameProcess.StartInfo.Arguments = selectedRom;
                        mameProcess.Start();
                        // Dispose releases only the Process object's resources; the started
                        // emulator keeps running.
                        mameProcess.Dispose();
                    }
                }
                catch (Exception)
                {

                }

            }
            else
            {
                // The message names the entry selected in GamesEmulatorListBox, not the path that
                // was checked.
                MessageBox.Show(GamesEmulatorListBox.SelectedItem.ToString() + " Executable Not Found!");
            }
        }

        /// <summary>
        /// Saves the heat setting as a string under the Recoil value of the current user's registry
        /// key, then applies the trackbar value to every Players value.
        /// </summary>
        private void RecoilTempSettingTrackBar_Scroll(object sender, EventArgs e)
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\BranoLixProUtility", true);
                // CreateSubKey opens the key when it exists and creates it otherwise, and its
                // result replaces the key from OpenSubKey, so the write works on first run too.
                key = Registry.CurrentUser.CreateSubKey("Software\\BranoLixProUtility");
                key.SetValue("Recoil", RecoilTempSettingTrackBar.Value.ToString());
                key.Close();
            }catch(Exception)
            {
                // When the registry write fails the trackbar falls back to 14, and that value, not
                // the user's choice, is applied to all players below.
                RecoilTempSettingTrackBar.Value = 14;
            }
            // Enum.GetValues visits every declared Players value, so each player gets the same
            // heat setting.
            foreach(Players player in Enum.GetValues(typeof(Players))){
                realtimeReporting.setRecoilHeatSetting(player, RecoilTempSettingTrackBar.Value);
            }
        }

        /// <summary>
        /// Setting Value in code does not raise the trackbar's Scroll event, so this handler
        /// repeats the registry write and the per-player update itself after resetting to 14.
        /// </summary>
        private void RecoilTempSettingDefaultButton_Click(object sender, EventArgs e)
        {
            RecoilTempSettingTrackBar.Value = 14;
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\BranoLixProUtility", true);
                key = Registry.CurrentUser.CreateSubKey("Software\\BranoLixProUtility");
                key.SetValue("Recoil", RecoilTempSettingTrackBar.Value.ToString());
                key.Close();
            }catch(Exception)
            {
                RecoilTempSettingTrackBar.Value = 14;
            }
            foreach(Players player in Enum.GetValues(typeof(Players))){
                realtimeReporting.setRecoilHeatSetting(player, RecoilTempSettingTrackBar.Value);
            }

        }

        /// <summary>
        /// The textbox shows the trackbar value times four: a trackbar at 8 shows 32. Setting Text
        /// raises TextChanged, which divides by four to sync back and saves the settings.
        /// </summary>
        private void GameSettingsRecoilPowerTrackBar_Scroll(object sender, EventArgs e)
        {
            GameSettingsRecoilPowerTextBox.Text = (GameSettingsRecoilPowerTrackBar.Value * 4).ToString();
        }

        private void GameSettingsRecoilPowerTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace are accepted from the keyboard; other
            // text that still reaches the box fails int.Parse in TextChanged.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        

        /// <summary>
        /// Maps the typed power back onto the trackbar by integer division by four, clamps the text
        /// to 1 through 128, stores the text as the selected recoil output's power and saves the
        /// game settings.
        /// </summary>
        private void GameSettingsRecoilPowerTextBox_TextChanged(object sender, EventArgs e)
        {
            int val;
            try
            {
                // Integer division drops the remainder: 5 gives 1, 3 gives 0 and 128 gives 32.
                val = int.Parse(GameSettingsRecoilPowerTextBox.Text) / 4;

                // Above 128, for example 200, the text is forced to 128 and the trackbar to 32;
                // the new Text raises TextChanged again, which then parses 128 and sets 32.
                // SelectionStart puts the caret after the three digits.
                if (int.Parse(GameSettingsRecoilPowerTextBox.Text) > 128)
                {
                    val = 32;
                    GameSettingsRecoilPowerTextBox.Text = "128";
                    GameSettingsRecoilPowerTextBox.SelectionStart = 3;
                }
                else if (int.Parse(GameSettingsRecoilPowerTextBox.Text) < 1)
                {
                    // Below 1, for example 0, both the text and the trackbar become 1, instead of
                    // 0 from the division.
                    val = 1;
                    GameSettingsRecoilPowerTextBox.Text = "1";
                    GameSettingsRecoilPowerTextBox.SelectionStart = 1;
                }

                // Assigning Value does not raise Scroll, so this does not loop back into the
                // trackbar handler; a value outside the trackbar's range throws and lands in the
                // catch.
                GameSettingsRecoilPowerTrackBar.Value = val;

            }
            catch (Exception)
            {

                // Empty or unparsable text, or an out-of-range value, sets the trackbar to 1 while
                // the text stays as typed, and that text is still stored as power below.
                GameSettingsRecoilPowerTrackBar.Value = 1;
            }

            getSelectedRecoilControls();

            // Power is written only when a recoil output is selected; the save runs either way.
            SelectedRecoilOutput selectedRecoilOutput = getSelectedRecoilOutput();
            if (selectedRecoilOutput.gameRecoil != null)
            {
                // The textbox text, not the trackbar value, is stored, so power normally holds the
                // 1 to 128 scale.
                selectedRecoilOutput.gameRecoil.power = GameSettingsRecoilPowerTextBox.Text;
            }
            saveMameGameSettings();
        }

        /// <summary>
        /// Looks up one player's defaults in mameGameSettingsDefault: only the first game whose
        /// name matches exactly is searched, and players are compared with the enum name ignoring
        /// case. Returns null when no game or no player matches.
        /// </summary>
        private GamePlayer getDefaultMameGameSettingsForGameName(string gameName, Players playerEnum)
        {
            GamePlayer defaultGamePlayer = null;
            foreach (var gameSetting in mameGameSettingsDefault.games)
            {
                if (gameSetting.name.Equals(gameName))
                {
                    foreach (var gamePlayer in gameSetting.gamePlayers)
                    {
                        if (playerEnum.ToString().ToUpper().Equals(gamePlayer.player.ToUpper()))
                        {
                            defaultGamePlayer = gamePlayer;
                            break;
                        }
                    }
                    // Stops after the first game with that name even when it had no matching
                    // player.
                    break;
                }
            }
            return defaultGamePlayer;
        }

        /// <summary>
        /// Switches the recoil settings UI between MAME and other emulators. For MAME the recoil
        /// mode radio buttons are shown and the selected recoil output's enableSettings gets
        /// RealTime, Controls, RealTime_Disabled or Controls_Disabled from the enable checkbox and
        /// the chosen radio button; this value is not saved here.
        /// </summary>
        private void GamesEmulatorListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares the list box's text with MAME exactly, case included.
            if (GamesEmulatorListBox.Text == "MAME")
            {
                if (GamesEmulatorListBox.SelectedItem != null)
                {
                    labelGameHooksEmulator.Text = GamesEmulatorListBox.SelectedItem.ToString();
                }
                if (listBoxGameHooksGames.SelectedItem != null)
                {
                    labelGameHooksGames.Text = listBoxGameHooksGames.SelectedItem.ToString();
                }
                GameSettingsRecoilControlsRadioButton.Visible = true;
                GameSettingsRecoilRealTimeRadioButton.Visible = true;

                SelectedRecoilOutput selectedRecoilOutput = getSelectedRecoilOutput();
                if (selectedRecoilOutput.gameRecoil != null)
                {
                    if (GameSettingsRecoilRealTimeEnableCheckBox.Checked)
                    {
                        if (GameSettingsRecoilRealTimeRadioButton.Checked)
                        {
                            selectedRecoilOutput.gameRecoil.enableSettings = "RealTime";

                            // Removing all three pages first clears whichever are present, so the
                            // two Add calls leave exactly the real-time page followed by the power
                            // page. Tabs are rearranged only in this enabled real-time case; the
                            // other MAME cases leave them as they were.
                            tabControlGameHooksGameSettingsRecoil.TabPages.Remove(tabPageGameSettingsRecoilControls);
                            tabControlGameHooksGameSettingsRecoil.TabPages.Remove(tabPageGameSettingsRecoilPower);
                            tabControlGameHooksGameSettingsRecoil.TabPages.Remove(tabPageGameSettingsRecoilRealTime);
                            tabControlGameHooksGameSettingsRecoil.TabPages.Add(tabPageGameSettingsRecoilRealTime);
                            tabControlGameHooksGameSettingsRecoil.TabPages.Add(tabPageGameSettingsRecoilPower);

                        }
                        else if (GameSettingsRecoilControlsRadioButton.Checked)
                        {
                            selectedRecoilOutput.gameRecoil.enableSettings = "Controls";
                        }
                    }
                    else
                    {
                        if (GameSettingsRecoilRealTimeRadioButton.Checked)
                        {
                            selectedRecoilOutput.gameRecoil.enableSettings = "RealTime_Disabled";
                        }
                        else if (GameSettingsRecoilControlsRadioButton.Checked)
                        {
                            selectedRecoilOutput.gameRecoil.enableSettings = "Controls_Disabled";
                        }
                    }
                }
            }
            else
            {
                // For other emulators both labels show the emulator name, the mode radio buttons
                // are hidden, and the pages are rebuilt as the controls page followed by the power
                // page; no enableSettings value is written.
                if (GamesEmulatorListBox.SelectedItem != null)
                {
                    labelGameHooksEmulator.Text = GamesEmulatorListBox.SelectedItem.ToString();
                    labelGameHooksGames.Text = GamesEmulatorListBox.SelectedItem.ToString();
                }
                GameSettingsRecoilControlsRadioButton.Visible = false;
                GameSettingsRecoilRealTimeRadioButton.Visible = false;

                tabControlGameHooksGameSettingsRecoil.TabPages.Remove(tabPageGameSettingsRecoilControls);
                tabControlGameHooksGameSettingsRecoil.TabPages.Remove(tabPageGameSettingsRecoilPower);
                tabControlGameHooksGameSettingsRecoil.TabPages.Remove(tabPageGameSettingsRecoilRealTime);
                tabControlGameHooksGameSettingsRecoil.TabPages.Add(tabPageGameSettingsRecoilControls);
                tabControlGameHooksGameSettingsRecoil.TabPages.Add(tabPageGameSettingsRecoilPower);

            }
        }

        /// <summary>
        /// Toggles the per-game gun-control override for the selected player: the override combo
        /// boxes, calibration check boxes and labels are enabled or disabled together and
        /// enableSettings is stored as the string True or False, then saved. A null gunControls is
        /// replaced by a new GunControls before its players are read.
        /// </summary>
        private void GamesGunControlsOverrideEnableCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (mameGameSettings.gunControls == null)
            {
                mameGameSettings.gunControls = new GunControls();
            }
            Players player = getSelectedPlayer();
            // Each entry whose player name equals the selected player, ignoring case, triggers an
            // update and a save. The write itself goes to the list position given by the enum's
            // integer value minus one, which is the matched entry only when the list is stored in
            // enum order; every handler below works the same way.
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideEnableCheckBox.Checked)
                    {
                        GamesGunControlsOverrideOnScreenTriggerComboBox.Enabled = true;

                        GamesGunControlsOverrideOnScreenSmallButtonComboBox.Enabled = true;
                        GamesGunControlsOverrideOnScreenLargeButtonComboBox.Enabled = true;

                        GamesGunControlsOverrideOffScreenTriggerComboBox.Enabled = true;
                        GamesGunControlsOverrideOffScreenSmallButtonComboBox.Enabled = true;
                        GamesGunControlsOverrideOffScreenLargeButtonComboBox.Enabled = true;


                        GamesGunControlsOverrideOnScreenTriggerCalCheckBox.Enabled = true;
                        GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.Enabled = true;
                        GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.Enabled = true;

                        GamesGunControlsOverrideOffScreenTriggerCalCheckBox.Enabled = true;
                        GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.Enabled = true;
                        GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.Enabled = true;

                        

                        GamesGunControlsOverrideTrackingComboBox.Enabled = true;
                        GamesGunControlsOverrideCalDelayComboBox.Enabled = true;

                        GamesGunControlsOverrideOnScreenLabel.Enabled = true;
                        GamesGunControlsOverrideOnScreenCalLabel.Enabled = true;
                        GamesGunControlsOverrideOffScreenLabel.Enabled = true;
                        GamesGunControlsOverrideOffScreenCalLabel.Enabled = true;
                        GamesGunControlsOverrideTriggerLabel.Enabled = true;
                        GamesGunControlsOverrideSmallButtonLabel.Enabled = true;
                        GamesGunControlsOverrideLargeButtonLabel.Enabled = true;
                        GamesGunControlsOverrideTrackingLabel.Enabled = true;
                        GamesGunControlsOverrideCalDelayLabel.Enabled = true;

                        mameGameSettings.gunControls.players[(int)player - 1].enableSettings = "True";

                    }
                    else
                    {
                        GamesGunControlsOverrideOnScreenTriggerComboBox.Enabled = false;
                        GamesGunControlsOverrideOnScreenSmallButtonComboBox.Enabled = false;
                        GamesGunControlsOverrideOnScreenLargeButtonComboBox.Enabled = false;

                        GamesGunControlsOverrideOffScreenTriggerComboBox.Enabled = false;
                        GamesGunControlsOverrideOffScreenSmallButtonComboBox.Enabled = false;
                        GamesGunControlsOverrideOffScreenLargeButtonComboBox.Enabled = false;


                        GamesGunControlsOverrideOnScreenTriggerCalCheckBox.Enabled = false;
                        GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.Enabled = false;
                        GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.Enabled = false;

                        GamesGunControlsOverrideOffScreenTriggerCalCheckBox.Enabled = false;
                        GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.Enabled = false;
                        GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.Enabled = false;

                        GamesGunControlsOverrideTrackingComboBox.Enabled = false;
                        GamesGunControlsOverrideCalDelayComboBox.Enabled = false;


                        GamesGunControlsOverrideOnScreenLabel.Enabled = false;
                        GamesGunControlsOverrideOnScreenCalLabel.Enabled = false;
                        GamesGunControlsOverrideOffScreenLabel.Enabled = false;
                        GamesGunControlsOverrideOffScreenCalLabel.Enabled = false;
                        GamesGunControlsOverrideTriggerLabel.Enabled = false;
                        GamesGunControlsOverrideSmallButtonLabel.Enabled = false;
                        GamesGunControlsOverrideLargeButtonLabel.Enabled = false;
                        GamesGunControlsOverrideTrackingLabel.Enabled = false;
                        GamesGunControlsOverrideCalDelayLabel.Enabled = false;

                        mameGameSettings.gunControls.players[(int)player - 1].enableSettings = "False";
                    }
                    // The save runs inside the loop, once for each matching entry.
                    saveMameGameSettings();
                }
            }
        }
        
        /// <summary>
        /// Stores the on-screen trigger choice. A Mouse entry chosen while tracking shows a
        /// Joystick entry resets tracking to index 0, which synchronously raises the tracking
        /// handler before this value is stored; the same guard appears in each of the six trigger
        /// and button handlers.
        /// </summary>
        private void GamesGunControlsOverrideOnScreenTriggerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideTrackingComboBox.SelectedItem != null && GamesGunControlsOverrideTrackingComboBox.SelectedItem.ToString().Contains("Joystick") && GamesGunControlsOverrideOnScreenTriggerComboBox.SelectedItem.ToString().Contains("Mouse"))
                    {
                        GamesGunControlsOverrideTrackingComboBox.SelectedIndex = 0;
                    }

                    mameGameSettings.gunControls.players[(int)player - 1].OnscreenTrigger = GamesGunControlsOverrideOnScreenTriggerComboBox.Text;
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Same pattern as the on-screen trigger handler, storing OffscreenTrigger.
        /// </summary>
        private void GamesGunControlsOverrideOffScreenTriggerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideTrackingComboBox.SelectedItem != null && GamesGunControlsOverrideTrackingComboBox.SelectedItem.ToString().Contains("Joystick") && GamesGunControlsOverrideOffScreenTriggerComboBox.SelectedItem.ToString().Contains("Mouse"))
                    {
                        GamesGunControlsOverrideTrackingComboBox.SelectedIndex = 0;
                    }

                    mameGameSettings.gunControls.players[(int)player - 1].OffscreenTrigger = GamesGunControlsOverrideOffScreenTriggerComboBox.Text;
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Same pattern, storing OnscreenSmallButton after the Mouse and Joystick guard.
        /// </summary>
        private void GamesGunControlsOverrideOnScreenSmallButtonComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideTrackingComboBox.SelectedItem != null && GamesGunControlsOverrideTrackingComboBox.SelectedItem.ToString().Contains("Joystick") && GamesGunControlsOverrideOnScreenSmallButtonComboBox.SelectedItem.ToString().Contains("Mouse"))
                    {
                        GamesGunControlsOverrideTrackingComboBox.SelectedIndex = 0;
                    }

                    mameGameSettings.gunControls.players[(int)player - 1].OnscreenSmallButton = GamesGunControlsOverrideOnScreenSmallButtonComboBox.Text;
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Same pattern, storing OffscreenSmallButton after the Mouse and Joystick guard.
        /// </summary>
        private void GamesGunControlsOverrideOffScreenSmallButtonComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideTrackingComboBox.SelectedItem != null && GamesGunControlsOverrideTrackingComboBox.SelectedItem.ToString().Contains("Joystick") && GamesGunControlsOverrideOffScreenSmallButtonComboBox.SelectedItem.ToString().Contains("Mouse"))
                    {
                        GamesGunControlsOverrideTrackingComboBox.SelectedIndex = 0;
                    }

                    mameGameSettings.gunControls.players[(int)player - 1].OffscreenSmallButton = GamesGunControlsOverrideOffScreenSmallButtonComboBox.Text;
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Same pattern, storing OnscreenLargeButton after the Mouse and Joystick guard.
        /// </summary>
        private void GamesGunControlsOverrideOnScreenLargeButtonComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    
                    if (GamesGunControlsOverrideTrackingComboBox.SelectedItem != null && GamesGunControlsOverrideTrackingComboBox.SelectedItem.ToString().Contains("Joystick") && GamesGunControlsOverrideOnScreenLargeButtonComboBox.SelectedItem.ToString().Contains("Mouse"))
                    {
                        GamesGunControlsOverrideTrackingComboBox.SelectedIndex = 0;
                    }

                    mameGameSettings.gunControls.players[(int)player - 1].OnscreenLargeButton = GamesGunControlsOverrideOnScreenLargeButtonComboBox.Text;
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Same pattern, storing OffscreenLargeButton after the Mouse and Joystick guard.
        /// </summary>
        private void GamesGunControlsOverrideOffScreenLargeButtonComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideTrackingComboBox.SelectedItem != null && GamesGunControlsOverrideTrackingComboBox.SelectedItem.ToString().Contains("Joystick") && GamesGunControlsOverrideOffScreenLargeButtonComboBox.SelectedItem.ToString().Contains("Mouse"))
                    {
                        GamesGunControlsOverrideTrackingComboBox.SelectedIndex = 0;
                    }

                    mameGameSettings.gunControls.players[(int)player - 1].OffscreenLargeButton = GamesGunControlsOverrideOffScreenLargeButtonComboBox.Text;
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Stores the tracking choice. When the item is exactly Joystick, each trigger and button
        /// combo showing a Mouse entry is moved to a fixed list position, different per combo,
        /// which raises that combo's own handler and saves it; tracking itself is stored and saved
        /// last.
        /// </summary>
        private void GamesGunControlsOverrideTrackingComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    // This test uses Equals on the whole item, while the other handlers use
                    // Contains on the tracking text.
                    if (((ComboBox)sender).SelectedItem.Equals("Joystick"))
                    {
                        if (GamesGunControlsOverrideOnScreenTriggerComboBox.SelectedItem.ToString().Contains("Mouse"))
                        {
                            // The indices 7, 3, 5, 4 and 6 are positions in each combo's item list
                            // and only stay meaningful while those lists are loaded in the same
                            // order.
                            GamesGunControlsOverrideOnScreenTriggerComboBox.SelectedIndex = 7;
                        }
                        if (GamesGunControlsOverrideOffScreenTriggerComboBox.SelectedItem.ToString().Contains("Mouse"))
                        {
                            GamesGunControlsOverrideOffScreenTriggerComboBox.SelectedIndex = 7;
                        }

                        if (GamesGunControlsOverrideOnScreenSmallButtonComboBox.SelectedItem.ToString().Contains("Mouse"))
                        {
                            GamesGunControlsOverrideOnScreenSmallButtonComboBox.SelectedIndex = 3;
                        }
                        if (GamesGunControlsOverrideOffScreenSmallButtonComboBox.SelectedItem.ToString().Contains("Mouse"))
                        {
                            GamesGunControlsOverrideOffScreenSmallButtonComboBox.SelectedIndex = 5;
                        }

                        if (GamesGunControlsOverrideOnScreenLargeButtonComboBox.SelectedItem.ToString().Contains("Mouse"))
                        {
                            GamesGunControlsOverrideOnScreenLargeButtonComboBox.SelectedIndex = 4;
                        }
                        if (GamesGunControlsOverrideOffScreenLargeButtonComboBox.SelectedItem.ToString().Contains("Mouse"))
                        {
                            GamesGunControlsOverrideOffScreenLargeButtonComboBox.SelectedIndex = 6;
                        }
                    }

                    mameGameSettings.gunControls.players[(int)player - 1].Tracking = GamesGunControlsOverrideTrackingComboBox.Text;
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Stores the calibration delay text for the selected player as is, with no cross-check
        /// against other controls.
        /// </summary>
        private void GamesGunControlsOverrideCalDelayComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    mameGameSettings.gunControls.players[(int)player - 1].CalDelay = GamesGunControlsOverrideCalDelayComboBox.Text;
                    saveMameGameSettings();
                }
            }
        }


        /// <summary>
        /// Stores the checkbox state as the string True or False rather than a bool, the same
        /// convention as enableSettings; the five handlers below do the same for the other
        /// calibration flags.
        /// </summary>
        private void GamesGunControlsOverrideOnScreenTriggerCalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideOnScreenTriggerCalCheckBox.Checked)
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].TriggerCalOnscreen = "True";
                    }
                    else
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].TriggerCalOnscreen = "False";
                    }
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Writes TriggerCalOffscreen from the off-screen trigger calibration checkbox.
        /// </summary>
        private void GamesGunControlsOverrideOffScreenTriggerCalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideOffScreenTriggerCalCheckBox.Checked)
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].TriggerCalOffscreen = "True";
                    }
                    else
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].TriggerCalOffscreen = "False";
                    }
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Writes SmallButtonCalOnscreen from the on-screen small button calibration checkbox.
        /// </summary>
        private void GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.Checked)
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].SmallButtonCalOnscreen = "True";
                    }
                    else
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].SmallButtonCalOnscreen = "False";
                    }
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Writes SmallButtonCalOffscreen from the off-screen small button calibration checkbox.
        /// </summary>
        private void GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.Checked)
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].SmallButtonCalOffscreen = "True";
                    }
                    else
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].SmallButtonCalOffscreen = "False";
                    }
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Writes LargeButtonCalOnscreen from the on-screen large button calibration checkbox.
        /// </summary>
        private void GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.Checked)
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].LargeButtonCalOnscreen = "True";
                    }
                    else
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].LargeButtonCalOnscreen = "False";
                    }
                    saveMameGameSettings();
                }
            }
        }

        /// <summary>
        /// Writes LargeButtonCalOffscreen from the off-screen large button calibration checkbox.
        /// </summary>
        private void GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Players player = getSelectedPlayer();
            foreach (var gameControlPlayers in mameGameSettings.gunControls.players)
            {
                if (gameControlPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                {
                    if (GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.Checked)
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].LargeButtonCalOffscreen = "True";
                    }
                    else
                    {
                        mameGameSettings.gunControls.players[(int)player - 1].LargeButtonCalOffscreen = "False";
                    }
                    saveMameGameSettings();
                }
            }
        }



    }
}
