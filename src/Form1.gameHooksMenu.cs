/*
 * Fills the main form's game-hooks panel from two XML files in the app-data GameHooks folder, and
 * handles that panel's recoil controls plus nearby test, firmware and update buttons.
 * updateGameHooksMenu copies gameoutputs.xml and gamesettingsV2.xml out of the embedded resources
 * when they are missing, deserializes them into mameGameOutputs and mameGameSettings, and maps the
 * selected game's and player's entries onto list, check, radio and combo controls. The recoil mode
 * handlers turn the enable box and two radios into an enableSettings string on the selected
 * output, then call saveMameGameSettings. CheckForSoftwareUpdatesButton_Click stores
 * availableVersion, which DownloadSoftwareUpdatesButton_Click later uses to build its archive
 * link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Globalization;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds the game-hooks panel for the selected player and game from the XML files in the
        /// app-data folder. The disableSaveMameGameSettings flag is raised for the whole rebuild so
        /// that setting checkboxes, radio buttons and combo boxes here does not trigger
        /// saveMameGameSettings from their change handlers. The flag is cleared in a finally block,
        /// so an exception does not leave later saves suppressed.
        /// </summary>
        public void updateGameHooksMenu()
        {

            // Monitor locks are reentrant, so a call made from a change handler on the same thread
            // while this method runs enters again instead of blocking; a call from another thread
            // waits until the whole rebuild has ended.
            lock (lockThisGameHooksMenu) 
            {
                disableSaveMameGameSettings = true;
                try
                {
                // Only Players.One, Two and Three take the full branch; any other selection goes
                // to the else branch, which removes the recoil tab page and hides the gun override
                // group instead of filling controls.
                Players player = getSelectedPlayer();
                if (player.Equals(Players.One) || player.Equals(Players.Two) || player.Equals(Players.Three) ) {
                    tabControlGameHooks.SelectTab(GameSettingsTabPage);

                    // For MAME the game label comes from the games list; for any other emulator
                    // both labels take the emulator list's selection, so the later lookups by game
                    // label search the XML for the emulator's name. Both SelectedItem values must
                    // be non-null here, since ToString on null throws outside the inner try blocks
                    // and ends the rebuild.
                    if (GamesEmulatorListBox.Text == "MAME")
                    {
                        labelGameHooksGames.Text = listBoxGameHooksGames.SelectedItem.ToString();
                        labelGameHooksEmulator.Text = GamesEmulatorListBox.SelectedItem.ToString();
                    }
                    else
                    {
                        labelGameHooksGames.Text = GamesEmulatorListBox.SelectedItem.ToString();
                        labelGameHooksEmulator.Text = GamesEmulatorListBox.SelectedItem.ToString();
                    }

                    //populate gameHooks - Recoil Realtime tab
                    try
                    {
                        // First run: when the outputs file is missing, the Mame and Mame\GameHooks
                        // folders under appDataPath are created before the embedded copy is
                        // written to appDataGameHooksPath. An existing file is never overwritten
                        // here, so edits on disk are kept.
                        String outputPath = appDataGameHooksPath + "gameoutputs.xml";
                        if (File.Exists(outputPath) == false)
                        {
                            if (Directory.Exists(appDataPath + "Mame") == false)
                            {
                                Directory.CreateDirectory(appDataPath + "Mame");
                            }
                            if (Directory.Exists(appDataPath + "Mame\\GameHooks") == false)
                            {
                                Directory.CreateDirectory(appDataPath + "Mame\\GameHooks");
                            }

                            // GetManifestResourceStream returns null when no resource has this
                            // name; reading Length on null then throws, the catch below swallows
                            // it, and the checked list keeps whatever items it held before this
                            // call, because it has not been cleared yet.
                            Stream fileOutputsStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("BranoLix_v2_Pro_Utility.gameoutputs.xml");
                            using (Stream outputs = fileOutputsStream)
                            {
                                using (FileStream outputsStream = new FileStream(outputPath, FileMode.Create))
                                {
                                    // Copies exactly Length bytes, one ReadByte and WriteByte per
                                    // byte; FileMode.Create truncates any partial file left by an
                                    // earlier failed attempt.
                                    for (int i = 0; i < fileOutputsStream.Length; i++)
                                    {
                                        outputsStream.WriteByte((byte)fileOutputsStream.ReadByte());
                                    }
                                    outputsStream.Close();
                                }
                            }
                        }

                        // The file is read from disk on every rebuild and replaces
                        // mameGameOutputs, so changes to the file appear the next time the panel
                        // is rebuilt.
                        if (File.Exists(appDataGameHooksPath + "gameoutputs.xml") == true)
                        {
                            mameGameOutputs = new Mame();
                            XmlSerializer serializerMame = new XmlSerializer(mameGameOutputs.GetType());
                            StreamReader readerMame = new System.IO.StreamReader(appDataGameHooksPath + "gameoutputs.xml");
                            mameGameOutputs = (Mame)serializerMame.Deserialize(readerMame);
                            readerMame.Close();

                            // The list is cleared once before the search and again at each game
                            // whose name equals the game label, so if several entries share that
                            // name only the last one's states remain. States are added output by
                            // output in file order and duplicates are kept; with no matching game
                            // the list ends empty.
                            gameSettingsRecoilRealTimeCheckedListBox.Items.Clear();
                            for (int i = 0; i < mameGameOutputs.games.Count; i++)
                            {
                                Game game = mameGameOutputs.games[i];
                                if (labelGameHooksGames.Text.Equals(game.name))
                                {
                                    gameSettingsRecoilRealTimeCheckedListBox.Items.Clear();
                                    foreach (Output outputs in game.output)
                                    {
                                        foreach (String outputState in outputs.outputState)
                                        {
                                            gameSettingsRecoilRealTimeCheckedListBox.Items.Add(outputState);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception err) { }
                    // Runs even when loading failed, so the list is redrawn with whatever items it
                    // holds.
                    gameSettingsRecoilRealTimeCheckedListBox.Refresh();

                    //populate gameHooks - Settings tab
                    try
                    {
                        // Unlike the outputs file, the settings file is deserialized here only
                        // when it has just been created from the resource; when it already exists,
                        // mameGameSettings keeps the in-memory object it already had.
                        String gameSettingsPath = appDataGameHooksPath + "gamesettingsV2.xml";
                        if (File.Exists(gameSettingsPath) == false)
                        {
                            if (Directory.Exists(appDataPath + "Mame") == false)
                            {
                                Directory.CreateDirectory(appDataPath + "Mame");
                            }
                            if (Directory.Exists(appDataPath + "Mame\\GameHooks") == false)
                            {
                                Directory.CreateDirectory(appDataPath + "Mame\\GameHooks");
                            }

                            // Same first-run copy as the outputs file, using the embedded
                            // gamesettingsV2.xml resource; a missing resource makes Length throw
                            // and the catch skips the rest of this settings block, including the
                            // check-state pass.
                            Stream fileSettingsStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("BranoLix_v2_Pro_Utility.gamesettingsV2.xml");
                            using (Stream settings = fileSettingsStream)
                            {
                                using (FileStream settingsStream = new FileStream(gameSettingsPath, FileMode.Create))
                                {
                                    for (int i = 0; i < fileSettingsStream.Length; i++)
                                    {
                                        settingsStream.WriteByte((byte)fileSettingsStream.ReadByte());
                                    }
                                    settingsStream.Close();
                                }
                            }
                            // GetType is called on the current mameGameSettings, so that field
                            // must already hold an instance; a null field throws here, the catch
                            // swallows it, and the check-state pass below is skipped.
                            XmlSerializer serializerMameSettings = new XmlSerializer(mameGameSettings.GetType());
                            StreamReader readerMameSettings = new System.IO.StreamReader(gameSettingsPath);
                            mameGameSettings = (MameGameSettings)serializerMameSettings.Deserialize(readerMameSettings);
                            readerMameSettings.Close();

                        }

                        if (File.Exists(appDataGameHooksPath + "gamesettingsV2.xml") == true)
                        {
                            // Gun controls are rebuilt from mameGameSettingsDefault only when the
                            // loaded settings lack them or their player list, and only when the
                            // defaults are loaded; otherwise the saved gun controls are used as
                            // they are.
                            if (mameGameSettingsDefault != null)
                            {
                                if (mameGameSettings.gunControls == null || mameGameSettings.gunControls.players == null)
                                {
                                    // The new player list starts empty and receives one new
                                    // GunControlsPlayers per default player in the defaults'
                                    // order, so later edits through mameGameSettings change these
                                    // copies and never the default objects.
                                    mameGameSettings.gunControls = new GunControls();
                                    mameGameSettings.gunControls.players = new List<GunControlsPlayers>();
                                    foreach (GunControlsPlayers defaultPlayers in mameGameSettingsDefault.gunControls.players)
                                    {
                                        GunControlsPlayers gunControlsPlayers = new GunControlsPlayers();
                                        gunControlsPlayers.player = defaultPlayers.player;
                                        gunControlsPlayers.enableSettings = defaultPlayers.enableSettings;
                                        gunControlsPlayers.OnscreenTrigger = defaultPlayers.OnscreenTrigger;
                                        gunControlsPlayers.OffscreenTrigger = defaultPlayers.OffscreenTrigger;
                                        gunControlsPlayers.OnscreenSmallButton = defaultPlayers.OnscreenSmallButton;
                                        gunControlsPlayers.OffscreenSmallButton = defaultPlayers.OffscreenSmallButton;
                                        gunControlsPlayers.OnscreenLargeButton = defaultPlayers.OnscreenLargeButton;
                                        gunControlsPlayers.OffscreenLargeButton = defaultPlayers.OffscreenLargeButton;
                                        gunControlsPlayers.TriggerCalOnscreen = defaultPlayers.TriggerCalOnscreen;
                                        gunControlsPlayers.TriggerCalOffscreen = defaultPlayers.TriggerCalOffscreen;
                                        gunControlsPlayers.SmallButtonCalOnscreen = defaultPlayers.SmallButtonCalOnscreen;
                                        gunControlsPlayers.SmallButtonCalOffscreen = defaultPlayers.SmallButtonCalOffscreen;
                                        gunControlsPlayers.LargeButtonCalOnscreen = defaultPlayers.LargeButtonCalOnscreen;
                                        gunControlsPlayers.LargeButtonCalOffscreen = defaultPlayers.LargeButtonCalOffscreen;
                                        gunControlsPlayers.CalDelay = defaultPlayers.CalDelay;
                                        gunControlsPlayers.Tracking = defaultPlayers.Tracking;
                                        mameGameSettings.gunControls.players.Add(gunControlsPlayers);
                                    }
                                }
                            }

                            // Every output state saved for the selected player is collected from
                            // each settings entry whose name equals the game label, across all of
                            // that player's real-time outputs.
                            for (int i = 0; i < mameGameSettings.games.Count; i++)
                            {
                                GameSettings gameSettings = mameGameSettings.games[i];
                                if (labelGameHooksGames.Text.Equals(gameSettings.name))
                                {
                                    List<String> selectedOutputs = new List<String>();
                                    foreach (GamePlayer gamePlayers in gameSettings.gamePlayers)
                                    {
                                        // Player names compare case-insensitively against the enum
                                        // name, so for Players.Two an XML value of Two, two or TWO
                                        // matches.
                                        if (gamePlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                                        {
                                            foreach (GameOutput gameOutputs in gamePlayers.recoil.realTime.output)
                                            {
                                                foreach (string outputState in gameOutputs.outputState)
                                                {
                                                    selectedOutputs.Add(outputState);
                                                }
                                            }
                                        }
                                    }

                                    // Each list item found in the collected states is checked and
                                    // every other item unchecked. Example: saved states A and C
                                    // with list items A, B, C give checked, unchecked, checked.
                                    // Contains<object> falls through to string equality, so
                                    // matching is by exact, case-sensitive text.
                                    for (int j = 0; j < gameSettingsRecoilRealTimeCheckedListBox.Items.Count; j++)
                                    {
                                        if (selectedOutputs.Contains<object>(this.gameSettingsRecoilRealTimeCheckedListBox.Items[j]))
                                        {
                                            gameSettingsRecoilRealTimeCheckedListBox.SetItemCheckState(j, CheckState.Checked);
                                        }
                                        else
                                        {
                                            gameSettingsRecoilRealTimeCheckedListBox.SetItemCheckState(j, CheckState.Unchecked);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception err) { }
                    // From here on the code runs outside the two inner try blocks, so a null field
                    // in the settings throws out of the method; the finally below clears the flag.
                    gameSettingsRecoilRealTimeSettingsGroupBox.Text = "Mode";

                    // The foreach only tests whether the selected player has an entry by name;
                    // every read and write inside goes to players[(int)player - 1], the entry at
                    // that position, so the list order must follow the player numbers. The block
                    // runs once for each entry whose name matches.
                    if (mameGameSettings.gunControls != null)
                    {
                        foreach (GunControlsPlayers gunControlsPlayers in mameGameSettings.gunControls.players)
                        {
                            if (gunControlsPlayers.player.ToUpper().Equals(player.ToString().ToUpper()))
                            {
                                // Any casing of true checks the override box; any other string
                                // unchecks it.
                                if (mameGameSettings.gunControls.players[((int)player) - 1].enableSettings.ToUpper().Equals("TRUE"))
                                {
                                    this.GamesGunControlsOverrideEnableCheckBox.Checked = true;
                                }
                                else
                                {
                                    this.GamesGunControlsOverrideEnableCheckBox.Checked = false;
                                }

                                try
                                {
                                    // A saved value that, after trimming, is not among the combo
                                    // items is replaced in the settings object with Mouse Left,
                                    // and Tracking is also reset to Absolute Mouse. A null value
                                    // throws inside the try, and the catch selects Mouse Left on
                                    // the control without changing the stored value.
                                    if (GamesGunControlsOverrideOnScreenTriggerComboBox.Items.Contains(mameGameSettings.gunControls.players[((int)player) - 1].OnscreenTrigger.Trim()) == false)
                                    {
                                        mameGameSettings.gunControls.players[((int)player) - 1].OnscreenTrigger = "Mouse Left";
                                        mameGameSettings.gunControls.players[((int)player) - 1].Tracking = "Absolute Mouse";
                                    }
                                    // The control is set from the stored value after any
                                    // replacement, so for an unknown value the control and the
                                    // settings object show the same fallback.
                                    this.GamesGunControlsOverrideOnScreenTriggerComboBox.SelectedItem = mameGameSettings.gunControls.players[((int)player) - 1].OnscreenTrigger;
                                }
                                catch (Exception trig) { this.GamesGunControlsOverrideOnScreenTriggerComboBox.SelectedItem = "Mouse Left"; }

                                try
                                {
                                    // Same rule as the on-screen trigger with Mouse Right as the
                                    // fallback; an unknown value here also forces Tracking to
                                    // Absolute Mouse, which the tracking combo below then reads.
                                    if (GamesGunControlsOverrideOffScreenTriggerComboBox.Items.Contains(mameGameSettings.gunControls.players[((int)player) - 1].OffscreenTrigger.Trim()) == false)
                                    {
                                        mameGameSettings.gunControls.players[((int)player) - 1].OffscreenTrigger = "Mouse Right";
                                        mameGameSettings.gunControls.players[((int)player) - 1].Tracking = "Absolute Mouse";
                                    }
                                    this.GamesGunControlsOverrideOffScreenTriggerComboBox.SelectedItem = mameGameSettings.gunControls.players[((int)player) - 1].OffscreenTrigger;
                                }
                                catch (Exception trig) { this.GamesGunControlsOverrideOffScreenTriggerComboBox.SelectedItem = "Mouse Right"; }

                                try
                                {
                                    // Button fallbacks do not touch Tracking: Joy Button 1 here,
                                    // Joy Button 3 for the off-screen small button, Joy Button 2
                                    // and 4 for the on-screen and off-screen large buttons.
                                    if (GamesGunControlsOverrideOnScreenSmallButtonComboBox.Items.Contains(mameGameSettings.gunControls.players[((int)player) - 1].OnscreenSmallButton.Trim()) == false)
                                    {
                                        mameGameSettings.gunControls.players[((int)player) - 1].OnscreenSmallButton = "Joy Button 1";
                                    }
                                    this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.SelectedItem = mameGameSettings.gunControls.players[((int)player) - 1].OnscreenSmallButton;
                                }
                                catch (Exception small) { this.GamesGunControlsOverrideOnScreenSmallButtonComboBox.SelectedItem = "Joy Button 1"; }

                                try
                                {
                                    if (GamesGunControlsOverrideOffScreenSmallButtonComboBox.Items.Contains(mameGameSettings.gunControls.players[((int)player) - 1].OffscreenSmallButton.Trim()) == false)
                                    {
                                        mameGameSettings.gunControls.players[((int)player) - 1].OffscreenSmallButton = "Joy Button 3";
                                    }
                                    this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.SelectedItem = mameGameSettings.gunControls.players[((int)player) - 1].OffscreenSmallButton;
                                }
                                catch (Exception small) { this.GamesGunControlsOverrideOffScreenSmallButtonComboBox.SelectedItem = "Joy Button 3"; }

                                try
                                {
                                    if (GamesGunControlsOverrideOnScreenLargeButtonComboBox.Items.Contains(mameGameSettings.gunControls.players[((int)player) - 1].OnscreenLargeButton.Trim()) == false)
                                    {
                                        mameGameSettings.gunControls.players[((int)player) - 1].OnscreenLargeButton = "Joy Button 2";
                                    }
                                    this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.SelectedItem = mameGameSettings.gunControls.players[((int)player) - 1].OnscreenLargeButton;
                                }
                                catch (Exception large) { this.GamesGunControlsOverrideOnScreenLargeButtonComboBox.SelectedItem = "Joy Button 2"; }

                                try
                                {
                                    if (GamesGunControlsOverrideOffScreenLargeButtonComboBox.Items.Contains(mameGameSettings.gunControls.players[((int)player) - 1].OffscreenLargeButton.Trim()) == false)
                                    {
                                        mameGameSettings.gunControls.players[((int)player) - 1].OffscreenLargeButton = "Joy Button 4";
                                    }
                                    this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.SelectedItem = mameGameSettings.gunControls.players[((int)player) - 1].OffscreenLargeButton;
                                }
                                catch (Exception large) { this.GamesGunControlsOverrideOffScreenLargeButtonComboBox.SelectedItem = "Joy Button 4"; }

                                try
                                {
                                    // Runs after the trigger checks, so a Tracking value reset
                                    // there is already Absolute Mouse and passes the Contains
                                    // test.
                                    if (GamesGunControlsOverrideTrackingComboBox.Items.Contains(mameGameSettings.gunControls.players[((int)player) - 1].Tracking.Trim()) == false)
                                    {
                                        mameGameSettings.gunControls.players[((int)player) - 1].Tracking = "Absolute Mouse";
                                    }
                                    this.GamesGunControlsOverrideTrackingComboBox.SelectedItem = mameGameSettings.gunControls.players[((int)player) - 1].Tracking;
                                }
                                catch (Exception tracking) { this.GamesGunControlsOverrideTrackingComboBox.SelectedItem = "Absolute Mouse"; }

                                try
                                {
                                    // An unknown calibration delay is written back as 5 Seconds; a
                                    // null one only sets the control to 5 Seconds and leaves the
                                    // stored value null.
                                    if (GamesGunControlsOverrideCalDelayComboBox.Items.Contains(mameGameSettings.gunControls.players[((int)player) - 1].CalDelay.Trim()) == false)
                                    {
                                        mameGameSettings.gunControls.players[((int)player) - 1].CalDelay = "5 Seconds";
                                    }
                                    this.GamesGunControlsOverrideCalDelayComboBox.SelectedItem = mameGameSettings.gunControls.players[((int)player) - 1].CalDelay;
                                }
                                catch (Exception tracking) { this.GamesGunControlsOverrideCalDelayComboBox.SelectedItem = "5 Seconds"; }

                                // Each of the six calibration boxes is checked only for a
                                // case-insensitive TRUE; a null flag here throws before the recoil
                                // section below, so none of the recoil controls are updated in
                                // that case.
                                if (mameGameSettings.gunControls.players[((int)player) - 1].TriggerCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox.Checked = true;
                                }
                                else
                                {
                                    this.GamesGunControlsOverrideOnScreenTriggerCalCheckBox.Checked = false;
                                }

                                if (mameGameSettings.gunControls.players[((int)player) - 1].TriggerCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox.Checked = true;
                                }
                                else
                                {
                                    this.GamesGunControlsOverrideOffScreenTriggerCalCheckBox.Checked = false;
                                }

                                if (mameGameSettings.gunControls.players[((int)player) - 1].SmallButtonCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.Checked = true;
                                }
                                else
                                {
                                    this.GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.Checked = false;
                                }

                                if (mameGameSettings.gunControls.players[((int)player) - 1].SmallButtonCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.Checked = true;
                                }
                                else
                                {
                                    this.GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.Checked = false;
                                }

                                if (mameGameSettings.gunControls.players[((int)player) - 1].LargeButtonCalOnscreen.ToUpper().Equals("TRUE"))
                                {
                                    this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.Checked = true;
                                }
                                else
                                {
                                    this.GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.Checked = false;
                                }

                                if (mameGameSettings.gunControls.players[((int)player) - 1].LargeButtonCalOffscreen.ToUpper().Equals("TRUE"))
                                {
                                    this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.Checked = true;
                                }
                                else
                                {
                                    this.GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.Checked = false;
                                }
                            }
                        }
                    }

                    // Matches on the games list box selection rather than the game label, so for a
                    // non-MAME emulator this section looks up the game selected in
                    // listBoxGameHooksGames while the outputs above were chosen by the emulator's
                    // name.
                    foreach (GameSettings gameSettings in mameGameSettings.games)
                    {
                        if (gameSettings.name.Equals(listBoxGameHooksGames.SelectedItem.ToString()))
                        {
                            foreach (GamePlayer gamePlayers in gameSettings.gamePlayers)
                            {
                                if (player.ToString().ToUpper().Equals(gamePlayers.player.ToUpper()))
                                {
                                    int power = -1;
                                    // A power that parses as an integer is shown in normalised
                                    // form, so 050 becomes 50; text that does not parse, such as
                                    // an empty string, is replaced by the power from
                                    // getDefaultMameGameSettingsForGameName for this game and
                                    // player.
                                    if (int.TryParse(gamePlayers.recoil.power, out power))
                                    {
                                        GameSettingsRecoilPowerTextBox.Text = power.ToString();
                                    }
                                    else
                                    {
                                        // The default entry's power string is shown as stored,
                                        // without parsing, and the returned player must carry a
                                        // recoil section.
                                        GamePlayer gp = getDefaultMameGameSettingsForGameName(gameSettings.name, player);
                                        GameSettingsRecoilPowerTextBox.Text = gp.recoil.power;
                                    }

                                    // Mode strings map to the enable box and radio pair
                                    // case-insensitively: RealTime gives enabled with real-time,
                                    // Controls gives enabled with controls, Controls_Disabled
                                    // gives disabled with controls, and every other value,
                                    // RealTime_Disabled included, gives disabled with real-time.
                                    // The change handlers below write back the same four strings.
                                    if (gamePlayers.recoil.enableSettings.ToUpper().Equals("REALTIME"))
                                    {
                                        GameSettingsRecoilRealTimeEnableCheckBox.Checked = true;
                                        GameSettingsRecoilRealTimeRadioButton.Checked = true;
                                    }
                                    else if (gamePlayers.recoil.enableSettings.ToUpper().Equals("CONTROLS"))
                                    {
                                        GameSettingsRecoilRealTimeEnableCheckBox.Checked = true;
                                        GameSettingsRecoilControlsRadioButton.Checked = true;
                                    }
                                    else if (gamePlayers.recoil.enableSettings.ToUpper().Equals("CONTROLS_DISABLED"))
                                    {
                                        GameSettingsRecoilRealTimeEnableCheckBox.Checked = false;
                                        GameSettingsRecoilControlsRadioButton.Checked = true;
                                    }
                                    else
                                    {
                                        GameSettingsRecoilRealTimeEnableCheckBox.Checked = false;
                                        GameSettingsRecoilRealTimeRadioButton.Checked = true;
                                    }

                                    // Trigger on-screen and off-screen boxes are checked only for
                                    // a case-insensitive TRUE; any other string, such as false or
                                    // yes, unchecks them.
                                    if (gamePlayers.recoil.recoilControls.trigger.onScreen.ToUpper().Equals("TRUE"))
                                    {
                                        GameSettingsRecoilControlsTriggerOnScreenCheckBox.Checked = true;
                                    }
                                    else
                                    {
                                        GameSettingsRecoilControlsTriggerOnScreenCheckBox.Checked = false;
                                    }

                                    if (gamePlayers.recoil.recoilControls.trigger.offScreen.ToUpper().Equals("TRUE"))
                                    {
                                        GameSettingsRecoilControlsTriggerOffScreenCheckBox.Checked = true;
                                    }
                                    else
                                    {
                                        GameSettingsRecoilControlsTriggerOffScreenCheckBox.Checked = false;
                                    }

                                    // Only AUTOMATIC selects the automatic radio; any other rate
                                    // type selects semi-automatic.
                                    if (gamePlayers.recoil.recoilControls.trigger.rateType.ToUpper().Equals("AUTOMATIC"))
                                    {
                                        GameSettingsRecoilControlsTriggerAutomaticRadioButton.Checked = true;
                                    }
                                    else
                                    {
                                        GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton.Checked = true;
                                    }

                                    // A rate that does not parse as an integer is shown as 1; a
                                    // parsed one is shown normalised, so 03 becomes 3.
                                    int rate = 0;
                                    if (int.TryParse(gamePlayers.recoil.recoilControls.trigger.rate, out rate))
                                    {
                                        GameSettingsRecoilControlsTriggerRateTextBox.Text = rate.ToString();
                                    }
                                    else
                                    {
                                        GameSettingsRecoilControlsTriggerRateTextBox.Text = "1";
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // Removing a tab page that is no longer in the collection does nothing, so
                    // repeated rebuilds for such a player leave the tab control unchanged.
                    tabControlGameHooksGameSettings.Controls.Remove(tabPageGameSettingsRecoil);
                    GamesGunControlsOverrideGroupBox.Visible = false;
                }

                // Setting the index raises SelectedIndexChanged only when it actually changes,
                // which then runs gameSettingsRecoilRealTimeCheckedListBoxSettings while the flag
                // is still set.
                if (this.gameSettingsRecoilRealTimeCheckedListBox.Items.Count > 0) {
                    gameSettingsRecoilRealTimeCheckedListBox.SelectedIndex = 0;
                }

                // The recoil default button is shown only when the game label appears among the
                // game names in mameGameOutputsDefault; when that field is null the button keeps
                // its current visibility.
                if (mameGameOutputsDefault != null)
                {
                    List<string> gameOutputs = new List<string>();
                    // Names are taken from every default game entry; duplicates do not matter
                    // because only membership is tested.
                    for (int i = 0; i < mameGameOutputsDefault.games.Count; i++)
                    {
                        Game game = mameGameOutputsDefault.games[i];
                        gameOutputs.Add(game.name.ToString());
                    }

                    if (gameOutputs.Contains(labelGameHooksGames.Text)) {
                        this.GameSettingsRecoilDefaultButton.Visible = true;
                    } else {
                        this.GameSettingsRecoilDefaultButton.Visible = false;
                    }

                }

                listBoxGameHooksGames.Focus();
                }
                finally
                {
                disableSaveMameGameSettings = false;
                }

            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            updateLightGunApplyChangesButton();
            updateCustomRecoilProfile();
        }

        /// <summary>
        /// setDefaultRecoilValues runs first so the Default profile already holds its default
        /// values when its recoilProfile number is read.
        /// </summary>
        private void buttonRecoilProfileDefault_Click(object sender, EventArgs e)
        {
            setDefaultRecoilValues("Default");
            int player = (int)getSelectedPlayer();
            // recoilProfiles is indexed by the player's numeric value minus one, and the profile's
            // recoilProfile number becomes the combo index, so it must lie within the combo's
            // items or the SelectedIndex setter throws.
            RecoilProfileDTO recoilProfileDTO = this.recoilProfiles[player - 1].getRecoilProfile("Default");
            comboBoxRecoilProfile.SelectedIndex = recoilProfileDTO.recoilProfile;
        }

        private void TestRecoilButton_Click(object sender, EventArgs e)
        {
            this.TestRecoilButton.Enabled = false;
            Players player = getSelectedPlayer();
            // getHidDevices filters the player's devices by the two DeviceTypes values given; only
            // the first result is pulsed, and only when it has an open connection.
            List<IHidDevice> hidDevices = hidDeviceManager.getHidDevices(player, DeviceTypes.aimtrak, DeviceTypes.configuration);
            if (hidDevices.Count > 0 && hidDevices[0].getHidDeviceConnection() != null)
            {
                hidDevices[0].realtimeRecoil(0,0);
            }

            // Thread.Sleep holds the UI thread for one second before the button is enabled again,
            // whether or not a device was pulsed.
            Thread.Sleep(1000);
            this.TestRecoilButton.Enabled = true;
        }

        private void GameSettingsRecoilRealTimeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // getSelectedRecoilOutput supplies the recoil settings for the current selection; when
            // its gameRecoil is null, or neither radio is checked, no mode string is written, yet
            // saveMameGameSettings still runs.
            SelectedRecoilOutput selectedRecoilOutput = getSelectedRecoilOutput();
            if (selectedRecoilOutput.gameRecoil != null)
            {
                if (GameSettingsRecoilRealTimeEnableCheckBox.Checked)
                {
                    if (GameSettingsRecoilRealTimeRadioButton.Checked)
                    {
                        // The stored strings use mixed case while the loader compares them
                        // upper-cased, so RealTime written here matches REALTIME there.
                        selectedRecoilOutput.gameRecoil.enableSettings = "RealTime";
                        // All three recoil tab pages are removed before the real-time and power
                        // pages are added back, so the tab control ends with exactly those two in
                        // that order, whatever it held before. The tabs are rearranged only while
                        // the enable box is checked.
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
                else if (GameSettingsRecoilRealTimeRadioButton.Checked)
                {
                    // With the enable box cleared, the current radio choice is kept in the stored
                    // string with a _Disabled suffix, so the chosen mode returns when the box is
                    // checked again.
                    selectedRecoilOutput.gameRecoil.enableSettings = "RealTime_Disabled";
                }
                else if (GameSettingsRecoilControlsRadioButton.Checked)
                {
                    selectedRecoilOutput.gameRecoil.enableSettings = "Controls_Disabled";
                }
            }
            saveMameGameSettings();
        }

        private void GameSettingsRecoilTriggerButtonRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the real-time radio handler: in controls mode the tab control ends with the
            // controls page followed by the power page.
            SelectedRecoilOutput selectedRecoilOutput = getSelectedRecoilOutput();
            if (selectedRecoilOutput.gameRecoil != null)
            {
                if (GameSettingsRecoilRealTimeEnableCheckBox.Checked)
                {
                    if (GameSettingsRecoilRealTimeRadioButton.Checked)
                    {
                        selectedRecoilOutput.gameRecoil.enableSettings = "RealTime";
                    }
                    else if (GameSettingsRecoilControlsRadioButton.Checked)
                    {
                        selectedRecoilOutput.gameRecoil.enableSettings = "Controls";
                        tabControlGameHooksGameSettingsRecoil.TabPages.Remove(tabPageGameSettingsRecoilControls);
                        tabControlGameHooksGameSettingsRecoil.TabPages.Remove(tabPageGameSettingsRecoilPower);
                        tabControlGameHooksGameSettingsRecoil.TabPages.Remove(tabPageGameSettingsRecoilRealTime);
                        tabControlGameHooksGameSettingsRecoil.TabPages.Add(tabPageGameSettingsRecoilControls);
                        tabControlGameHooksGameSettingsRecoil.TabPages.Add(tabPageGameSettingsRecoilPower);
                    }
                }
                else if (GameSettingsRecoilRealTimeRadioButton.Checked)
                {
                    selectedRecoilOutput.gameRecoil.enableSettings = "RealTime_Disabled";
                }
                else if (GameSettingsRecoilControlsRadioButton.Checked)
                {
                    selectedRecoilOutput.gameRecoil.enableSettings = "Controls_Disabled";
                }
            }
            saveMameGameSettings();
        }

        private void launchAimtrakFirmwareUploaderButton_Click(object sender, EventArgs e)
        {
            // The search matches any process name containing uupload in any case, so a second copy
            // of the uploader is not started while one is running.
            bool isProcessRunning = false;

            Process[] processList = Process.GetProcesses();
            foreach (Process proc in processList)
            {
                if (proc.ProcessName.ToLower().Contains("uupload"))
                {
                    isProcessRunning = true;
                    break;
                }
            }
            
            if (isProcessRunning == false) {
                Process proc2 = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Normal;
                // The uploader is started from AimTrak\UUpload under the roaming application-data
                // folder; Start throws when the file is not there, and this handler does not catch
                // it.
                startInfo.FileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\AimTrak\\UUpload\\UUpload.exe";
                startInfo.Arguments = "";
                proc2.StartInfo = startInfo;
                proc2.Start();
            }
        }

        private void CheckForSoftwareUpdatesButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The download runs synchronously on the UI thread, so the form does not respond
                // until the request completes or fails.
                System.Net.WebClient client = new System.Net.WebClient();
                // The remote file must hold a single number that parses in the invariant culture.
                // Any network or parse failure is swallowed by the empty catch, and the labels
                // stay unchanged.
                availableVersion = float.Parse(client.DownloadString("https://updates.example/download/updates.txt"), CultureInfo.InvariantCulture);

                // The installed version is fixed at 6.0: a remote value of 6.1 shows v6.1
                // Available, while 6.0 or lower shows No New Updates. The download button is
                // enabled in both cases.
                float currentVersion = float.Parse("6.0", CultureInfo.InvariantCulture);

                if (availableVersion > currentVersion)
                {
                    this.DownloadSoftwareUpdatesButton.Enabled = true;
                    this.VelvaLixSoftwareLabel.Text = "VelvaLix: [v" + availableVersion.ToString("0.0") + " Available]";
                } else {
                    this.DownloadSoftwareUpdatesButton.Enabled = true;
                    this.VelvaLixSoftwareLabel.Text = "VelvaLix: [No New Updates]";
                }
            }
            catch (Exception err) { }
        }

        private void DownloadSoftwareUpdatesButton_Click(object sender, EventArgs e)
        {
            // The product page is opened first, and the one-second pause on the UI thread spaces
            // it from the archive launch below.
            Process.Start("https://updates.example/index.php?main_page=page&id=23");
            Thread.Sleep(1000);
            // The archive name is built from the last fetched version, for example 6.1 becomes
            // VelvaLixSetup_6_1.zip. If no check has run, the default value of availableVersion is
            // used.
            string URL = "https://updates.example/download/VelvaLixSetup_" + this.availableVersion.ToString("0.0").Replace(".", "_") + ".zip";
            Process.Start(URL);
        }

        private void launchAimtrakFirmwareInstallDriverButton_Click(object sender, EventArgs e)
        {
            bool isProcessRunning = false;

            // Same uploader check as the firmware button: the driver installer runs only when no
            // process name contains uupload, otherwise a message asks the user to close the
            // uploader first.
            Process[] processList = Process.GetProcesses();
            foreach (Process proc in processList)
            {
                if (proc.ProcessName.ToLower().Contains("uupload"))
                {
                    isProcessRunning = true;
                    break;
                }
            }

            if (isProcessRunning == false)
            {
                // The installer starts without a shell or window; Dispose releases this Process
                // object right after Start, and the started installer keeps running on its own.
                Process resizeProcess = new Process();
                resizeProcess.StartInfo.UseShellExecute = false;
                resizeProcess.StartInfo.CreateNoWindow = true;
                resizeProcess.StartInfo.RedirectStandardOutput = true;
                resizeProcess.StartInfo.RedirectStandardError = true;
                resizeProcess.StartInfo.FileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\AimTrak\\UUpload\\Drivers\\U-HIDFirmwareUpgrade.exe";
                resizeProcess.Start();
                resizeProcess.Dispose();
            } else {
                MessageBox.Show("Firmware Upgrader application needs to be\nclosed prior to installing this driver");
            }
        }

        private void TestRealTimeRecoilForceButton_Click(object sender, EventArgs e)
        {
            this.TestRecoilButton.Enabled = false;
            // Starts at 2, which is also the value used when the text does not parse as an
            // integer.
            byte triggerStrength = 0x02;
            try
            {
                // The int is cast to a byte in the default unchecked context, so values above 255
                // wrap: 300 becomes 44. A value of exactly 1 is raised to 2, and 0 is left at 0.
                triggerStrength = (byte)(int.Parse(this.textBoxForceFeedbackRecoilTriggerStrength.Text));
                if (triggerStrength == 0x01)
                {
                    triggerStrength += 0x01;
                }
            }
            catch (Exception e1) { triggerStrength = 0x02; }
            Players player = getSelectedPlayer();

            // The player's recoil is switched to real-time game output before the pulse and back
            // to controls 30 ms after it; the 10 ms pause separates the mode change from the
            // recoil command.
            realtimeReporting.setRecoilMode(player, RecoilModes.realTimeGameOutput);
            Thread.Sleep(10);
            realtimeReporting.AimtrakRecoil(player, triggerStrength);

            Thread.Sleep(30);

            realtimeReporting.setRecoilMode(player, RecoilModes.controls);
            this.TestRecoilButton.Enabled = true;
        }

        private void GameSettingsRecoilRealTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box unlocks both mode radios, the real-time and power group boxes and
            // the recoil tab control; clearing it locks them all.
            if (GameSettingsRecoilRealTimeEnableCheckBox.Checked)
            {
                GameSettingsRecoilRealTimeRadioButton.Enabled = true;
                GameSettingsRecoilControlsRadioButton.Enabled = true;
                GameSettingsRecoilRealTimeGroupBox.Enabled = true;
                this.tabControlGameSettingsRecoil.Enabled = true;
                GameSettingsRecoilPowerGroupBox.Enabled = true;
            }
            else
            {
                GameSettingsRecoilRealTimeRadioButton.Enabled = false;
                GameSettingsRecoilControlsRadioButton.Enabled = false;
                GameSettingsRecoilRealTimeGroupBox.Enabled = false;
                this.tabControlGameSettingsRecoil.Enabled = false;
                GameSettingsRecoilPowerGroupBox.Enabled = false;
            }

            // The mode string is derived after the controls are enabled or disabled, from the box
            // and whichever radio is checked, using the same four values as the radio handlers.
            SelectedRecoilOutput selectedRecoilOutput = getSelectedRecoilOutput();
            if (selectedRecoilOutput.gameRecoil != null)
            {
                if (GameSettingsRecoilRealTimeEnableCheckBox.Checked)
                {
                    if (GameSettingsRecoilRealTimeRadioButton.Checked)
                    {
                        selectedRecoilOutput.gameRecoil.enableSettings = "RealTime";
                    }
                    else if (GameSettingsRecoilControlsRadioButton.Checked)
                    {
                        selectedRecoilOutput.gameRecoil.enableSettings = "Controls";
                    }
                }
                else if (GameSettingsRecoilRealTimeRadioButton.Checked)
                {
                    selectedRecoilOutput.gameRecoil.enableSettings = "RealTime_Disabled";
                }
                else if (GameSettingsRecoilControlsRadioButton.Checked)
                {
                    selectedRecoilOutput.gameRecoil.enableSettings = "Controls_Disabled";
                }
            }
            // Saved on every change of the box, whether or not a selected output was found.
            saveMameGameSettings();
        }

        private void gameSettingsRecoilRealTimeCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            gameSettingsRecoilRealTimeCheckedListBoxSettings();
        }

        private void gameSettingsRecoilRealTimeCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck is raised before the item's check state changes, and the event arguments
            // are not passed on to the helper.
            gameSettingsRecoilRealTimeCheckedListBoxItemChecked();
        }

        private void gameSettingsRecoilRealTimeCheckedListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Runs the same helper as a selection change, which also covers a double click on the
            // item that is already selected, where SelectedIndexChanged is not raised.
            gameSettingsRecoilRealTimeCheckedListBoxSettings();
        }

    }
}
