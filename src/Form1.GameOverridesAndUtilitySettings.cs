/*
 * Handles a set of main-window actions: restoring gun-control override defaults, keeping the
 * recoil-mode radio buttons and menu items in step, editing, deleting and adding sub-games, saving
 * the debug-log setting, writing debug logs, and choosing the XInput poll sleep time. The sub-game
 * handlers reread gameoutputs.xml from the hooks folder, show a modal GameEditAndAdd dialog, write
 * the changed Mame object back, rebuild the sorted game list box, and then bring the shared
 * mameGameSettings object and gamesettingsV2.xml into line with the new outputs. Debug logging
 * depends on utilitysettings.cfg: loadUtilitySetting creates it when it is missing, and
 * saveUtilitySetting only rewrites a file that already exists, so loading has to run first. Most
 * handlers catch every exception and return without a message, so a failure part way through
 * leaves the earlier steps applied.
 */
using Microsoft.DirectX.DirectInput;

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Management;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.CompilerServices;
using System.IO.Compression;       
using System.Xml.Serialization;
using System.Web;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        //Defaults
        private void GamesGunControlsOverrideDefaultButton_Click(object sender, System.EventArgs e)
        {
            // ResetController is shown modally, so getResponse is read only after the user has
            // closed it, and nothing is changed unless it returns true.
            Players playerWired = getSelectedPlayer();
            ResetController rc = new ResetController(playerWired, Convert.ToString("Load Default"), Convert.ToString("Gun Controls"));
            rc.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // The dialog is placed at a fixed offset from this form's top-left corner instead of
            // being centred, so it opens over the main window wherever that window has been moved.
            rc.Location = new System.Drawing.Point((Location.X + 180), (Location.Y + 80));
            rc.ShowDialog();
            bool rcResponse = rc.getResponse();
            if (rcResponse)
            {
                // The override is switched off, and each trigger, button, tracking and delay combo
                // box and each calibration box goes back to its stock choice.
                GamesGunControlsOverrideEnableCheckBox.Checked = false;
                GamesGunControlsOverrideOnScreenTriggerComboBox.SelectedItem = Convert.ToString("Mouse Left");
                GamesGunControlsOverrideOffScreenTriggerComboBox.SelectedItem = Convert.ToString("Mouse Right");
                GamesGunControlsOverrideOnScreenSmallButtonComboBox.SelectedItem = Convert.ToString("Joy Button 1");
                GamesGunControlsOverrideOffScreenSmallButtonComboBox.SelectedItem = Convert.ToString("Joy Button 3");
                GamesGunControlsOverrideOnScreenLargeButtonComboBox.SelectedItem = Convert.ToString("Joy Button 2");
                GamesGunControlsOverrideOffScreenLargeButtonComboBox.SelectedItem = Convert.ToString("Joy Button 4");
                GamesGunControlsOverrideTrackingComboBox.SelectedItem = Convert.ToString("Absolute Mouse");
                GamesGunControlsOverrideCalDelayComboBox.SelectedItem = Convert.ToString("5 Seconds");
                GamesGunControlsOverrideOnScreenTriggerCalCheckBox.Checked = false;
                GamesGunControlsOverrideOffScreenTriggerCalCheckBox.Checked = false;
                GamesGunControlsOverrideOnScreenSmallButtonCalCheckBox.Checked = false;
                GamesGunControlsOverrideOffScreenSmallButtonCalCheckBox.Checked = false;
                GamesGunControlsOverrideOnScreenLargeButtonCalCheckBox.Checked = false;
                GamesGunControlsOverrideOffScreenLargeButtonCalCheckBox.Checked = false;
                // Settings are saved only after every control has been reset, so the stored
                // settings hold the full default set and not a mix of old and new values.
                saveMameGameSettings();
            }
        }

        /// <summary>
        /// Mirrors the radio-button choice onto the three recoil-mode menu items, so exactly one of
        /// them is ticked.
        /// </summary>
        private void AimForceOneRecoilModeNormalRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            normalModeToolStripMenuItem.Checked = true;
            nightModeToolStripMenuItem.Checked = false;
            offToolStripMenuItem.Checked = false;
        }

        private void AimForceOneRecoilModeNightRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            normalModeToolStripMenuItem.Checked = false;
            nightModeToolStripMenuItem.Checked = true;
            offToolStripMenuItem.Checked = false;
        }

        private void AimForceOneRecoilModeOffRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            normalModeToolStripMenuItem.Checked = false;
            nightModeToolStripMenuItem.Checked = false;
            offToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Clicking the menu item ticks it and then checks the matching radio button. That raises
        /// the radio button's CheckedChanged handler, which sets the same three ticks again, so
        /// both controls show the same mode whichever one the user used.
        /// </summary>
        private void normalModeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            normalModeToolStripMenuItem.Checked = true;
            nightModeToolStripMenuItem.Checked = false;
            offToolStripMenuItem.Checked = false;

            AimForceOneRecoilModeNormalRadioButton.Checked = true;
        }

        private void nightModeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            normalModeToolStripMenuItem.Checked = false;
            nightModeToolStripMenuItem.Checked = true;
            offToolStripMenuItem.Checked = false;

            AimForceOneRecoilModeNightRadioButton.Checked = true;
        }

        private void offToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            normalModeToolStripMenuItem.Checked = false;
            nightModeToolStripMenuItem.Checked = false;
            offToolStripMenuItem.Checked = true;

            AimForceOneRecoilModeOffRadioButton.Checked = true;
        }
        
        /// <summary>
        /// Everything runs inside one try block whose catch ignores the exception, so a missing
        /// list selection or an unreadable XML file makes the button do nothing.
        /// </summary>
        private void SubGamesEditButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                Players playerWired = getSelectedPlayer();                
                // The outputs file is read from disk again on each click, and the whole edited
                // object is written back later.
                Mame mameGameOutputs = new Mame();
                XmlSerializer mameDeserializer = new XmlSerializer(mameGameOutputs.GetType());
                // Without gameoutputs.xml nothing happens, and each later write checks that the
                // file still exists, so this handler never creates it.
                if (File.Exists(appDataGameHooksPath + "gameoutputs.xml"))
                {
                    string gameName = listBoxGameHooksGames.SelectedItem.ToString();
                    StreamReader mameFileReader = new StreamReader(appDataGameHooksPath + "gameoutputs.xml");
                    mameGameOutputs = (Mame)mameDeserializer.Deserialize(mameFileReader);
                    mameFileReader.Close();
                    
                    // This starts as an empty Game so later code has an object even when no name
                    // matches. When several entries share the selected name, the last one sets
                    // both gameOutput and gameIndex.
                    Game gameOutput = new Game();
                    // gameArray collects every sub-game name and gameRoms every rom of every game,
                    // including the one being edited. Both lists are passed to the dialog.
                    List<string> gameArray = new List<string>();
                    List<string> gameRoms = new List<string>();
                    int gameIndex = 0;

                    for (int gc = 0; gc < mameGameOutputs.games.Count; gc++)
                    {
                        Game game = mameGameOutputs.games[gc];
                        gameArray.Add(game.name.ToString());
                        if (game.name.Equals(gameName))
                        {
                            gameOutput = game;
                            gameIndex = gc;
                        }
                        if (game.roms != null)
                        {
                            foreach(string rom in game.roms)
                            {
                                gameRoms.Add(rom);
                            }                        
                        }
                    }

                    // mameGameOutputsDefault is a form field holding the built-in game list.
                    // defaultGameOutput stays null for a game that is not in that list.
                    List<string> defaultGameArray = new List<string>();
                    Game defaultGameOutput = null;

                    for (int gc = 0; gc < mameGameOutputsDefault.games.Count; gc++)
                    {
                        Game game = mameGameOutputsDefault.games[gc];
                        defaultGameArray.Add(game.name.ToString());
                        if (game.name.Equals(gameName))
                        {
                            defaultGameOutput = game;
                        }
                    }

                    // A game whose name is missing from the built-in list counts as custom. One
                    // test sets both flags, so for the edit dialog they always have the same
                    // value.
                    bool showDefaultButton = false;
                    bool isCustomGame = false;
                    if (!defaultGameArray.Contains(gameOutput.name))
                    {
                        showDefaultButton = true;
                        isCustomGame = true;
                    }
                    // The dialog gets the current and built-in versions of the game plus the name
                    // and rom lists. Because it is modal, the results below are read after it
                    // closes.
                    GameEditAndAdd gameEditAndAdd = new GameEditAndAdd(this, gameOutput, defaultGameOutput, gameArray, gameRoms, showDefaultButton, isCustomGame, Convert.ToString("Roms"), Convert.ToString("Rom"));
                    gameEditAndAdd.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    gameEditAndAdd.Location = new System.Drawing.Point((Location.X + 82), (Location.Y + 80));
                    gameEditAndAdd.Text = "Edit " + gameName;
                    gameEditAndAdd.ShowDialog();

                    

                    if (gameEditAndAdd.changesMade())
                    {
                        // Deletion is carried out only for a custom game. A delete request on a
                        // built-in game falls through to the update branch and stores whatever
                        // getChangesMade returns.
                        if (gameEditAndAdd.deleteSubGame() && isCustomGame != false)
                        {
                            // The entry is removed by the index found above, which is the last
                            // entry carrying the selected name.
                            mameGameOutputs.games.Remove(mameGameOutputs.games[gameIndex]);
                            if (File.Exists(appDataGameHooksPath + "gameoutputs.xml"))
                            {
                                StreamWriter mameFileWriter = new StreamWriter(appDataGameHooksPath + "gameoutputs.xml");
                                XmlSerializer mameSerializer = new XmlSerializer(typeof(Mame));
                                mameSerializer.Serialize(mameFileWriter, mameGameOutputs);
                                mameFileWriter.Close();
                            }
                            // The settings entry with the same name is dropped too. The loop
                            // breaks right after Remove, because continuing a foreach over a List
                            // that has just been changed would throw.
                            try
                            {
                                foreach (GameSettings game in mameGameSettings.games)
                                {
                                    if (game.name.Equals(gameName))
                                    {
                                        mameGameSettings.games.Remove(game);
                                        break;
                                    }
                                }
                                // mameGameSettings is shared form state, and the whole object, not
                                // only the removed entry, is written to gamesettingsV2.xml.
                                if (File.Exists(appDataGameHooksPath + "gamesettingsV2.xml"))
                                {
                                    StreamWriter gameSettingsFileWriter = new StreamWriter(appDataGameHooksPath + "gamesettingsV2.xml");
                                    XmlSerializer gameSettingsSerializer = new XmlSerializer(typeof(MameGameSettings));
                                    gameSettingsSerializer.Serialize(gameSettingsFileWriter, mameGameSettings);
                                    gameSettingsFileWriter.Close();
                                }
                            }
                            catch (Exception ex) { }

                            // Add games to menu
                            if (listBoxGameHooksGames.Items.Count > 0)
                            {
                                // The list box is rebuilt from the saved outputs in sorted order,
                                // and the first game is selected because the deleted one no longer
                                // exists. updateGameHooksMenu then refreshes the menu from the
                                // same state.
                                List<string> mameGameList = new List<string>();
                                for (int gc = 0; gc < mameGameOutputs.games.Count; gc++)
                                {
                                    mameGameList.Add(mameGameOutputs.games[gc].name);
                                }
                                mameGameList.Sort();
                                listBoxGameHooksGames.Items.Clear();
                                foreach (string item in mameGameList)
                                {
                                    listBoxGameHooksGames.Items.Add(item);
                                }
                                listBoxGameHooksGames.SelectedIndex = 0;
                            }
                            updateGameHooksMenu();
                        }
                        else
                        {
                            // The edited game replaces the entry at its old position, so a renamed
                            // game keeps its place in the file while the list box below is sorted
                            // again by name.
                            mameGameOutputs.games[gameIndex] = gameEditAndAdd.getChangesMade();
                            if (File.Exists(appDataGameHooksPath + "gameoutputs.xml"))
                            {
                                StreamWriter mameFileWriter = new StreamWriter(appDataGameHooksPath + "gameoutputs.xml");
                                XmlSerializer mameSerializer = new XmlSerializer(typeof(Mame));
                                mameSerializer.Serialize(mameFileWriter, mameGameOutputs);
                                mameFileWriter.Close();
                            }

                            // Add games to GameHooks tab
                            List<string> gameHooksList = new List<string>();
                            for (int gc = 0; gc < mameGameOutputs.games.Count; gc++)
                            {
                                gameHooksList.Add(mameGameOutputs.games[gc].name);
                            }
                            gameHooksList.Sort();
                            listBoxGameHooksGames.Items.Clear();
                            foreach (string item in gameHooksList)
                            {
                                listBoxGameHooksGames.Items.Add(item);
                            }

                            // The possibly renamed game is looked up so the selection follows it
                            // to its new sorted position.
                            int selectedItem = listBoxGameHooksGames.Items.IndexOf(mameGameOutputs.games[gameIndex].name);
                            if (listBoxGameHooksGames.Items.Count > selectedItem)
                            {
                                listBoxGameHooksGames.SelectedIndex = selectedItem;
                            }
                            else if (listBoxGameHooksGames.Items.Count > 0)
                            {
                                listBoxGameHooksGames.SelectedIndex = 0;
                            }

                            // The settings entry is found by the name it had before editing and is
                            // then renamed to match the saved game.
                            if (File.Exists(appDataGameHooksPath + "gamesettingsV2.xml"))
                            {
                                foreach (GameSettings game in mameGameSettings.games)
                                {
                                    if (game.name.Equals(gameName))
                                    {
                                        game.name = mameGameOutputs.games[gameIndex].name;
                                        // Three player slots, indexes 0 to 2, are rebuilt.
                                        // gamePlayers is indexed directly, so it has to hold at
                                        // least three entries, each with a recoil object.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            List<GameOutput> recoilRealTimeForPlayer = new List<GameOutput>();
                                            // Builds the player's new real-time list in the order
                                            // of the edited game's outputs. Each kept entry is an
                                            // existing setting whose first state, with any
                                            // "_Disabled" suffix removed, equals the output's
                                            // first state; every other output gets a new disabled
                                            // entry. For example, saved states "A_Disabled" and
                                            // "B" with edited outputs "B" and "C" give the old "B"
                                            // entry followed by a new "C_Disabled", and "A" is
                                            // dropped.
                                            foreach (Output output in mameGameOutputs.games[gameIndex].output)
                                            {
                                                // The editor keeps an output without a state but
                                                // does not list it; it has no hook to set up.
                                                if (output.outputState.Count == 0)
                                                {
                                                    continue;
                                                }
                                                bool outputMatch = false;
                                                if (game.gamePlayers[i].recoil.realTime != null && game.gamePlayers[i].recoil.realTime.output != null)
                                                {
                                                    foreach (GameOutput output2 in game.gamePlayers[i].recoil.realTime.output)
                                                    {
                                                        // Removing the suffix lets a disabled setting still
                                                        // match its output, so a disabled output keeps the
                                                        // player's mode and rate.
                                                        if (output2.outputState.Count > 0 && output2.outputState[0].Replace("_Disabled", "").Equals(output.outputState[0]))
                                                        {
                                                            outputMatch = true;
                                                            recoilRealTimeForPlayer.Add(output2);
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (!outputMatch)
                                                {
                                                    // New outputs start disabled, in Toggle mode with
                                                    // rate "236", the same values the add handler gives
                                                    // every output of a new game.
                                                    GameOutput newOutput = new GameOutput();
                                                    newOutput.mode = "Toggle";
                                                    newOutput.rate = new List<string>();
                                                    newOutput.rate.Add("236");
                                                    newOutput.outputData = output.outputData;
                                                    List<string> newOutputState = new List<string>();
                                                    newOutputState.Add(output.outputState[0] + "_Disabled");
                                                    newOutput.outputState = newOutputState;
                                                    recoilRealTimeForPlayer.Add(newOutput);
                                                }

                                            }

                                            // A player saved without real-time settings gets an
                                            // empty container first. The previous output list is
                                            // then replaced, not merged.
                                            if (game.gamePlayers[i].recoil.realTime == null) { game.gamePlayers[i].recoil.realTime = new RecoilRealTime(); }
                                            game.gamePlayers[i].recoil.realTime.output = recoilRealTimeForPlayer;
                                        }

                                    }
                                }

                                if (File.Exists(appDataGameHooksPath + "gamesettingsV2.xml"))
                                {
                                    StreamWriter gameSettingsFileWriter = new StreamWriter(appDataGameHooksPath + "gamesettingsV2.xml");
                                    XmlSerializer gameSettingsSerializer = new XmlSerializer(typeof(MameGameSettings));
                                    gameSettingsSerializer.Serialize(gameSettingsFileWriter, mameGameSettings);
                                    gameSettingsFileWriter.Close();
                                }
                                updateGameHooksMenu();
                            }

                        }
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Follows the same read, dialog, write sequence as the edit handler. The dialog gets no
        /// current or built-in game, no default button and the custom flag set, and the result is
        /// appended instead of replacing an entry.
        /// </summary>
        private void SubGamesAddNewGameButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                Players playerWired = getSelectedPlayer();
                Mame mameGameOutputs = new Mame();
                XmlSerializer mameDeserializer = new XmlSerializer(mameGameOutputs.GetType());
                if (File.Exists(appDataGameHooksPath + "gameoutputs.xml"))
                {
                    StreamReader mameFileReader = new StreamReader(appDataGameHooksPath + "gameoutputs.xml");
                    mameGameOutputs = (Mame)mameDeserializer.Deserialize(mameFileReader);
                    mameFileReader.Close();

                    List<string> gameArray = new List<string>();
                    List<string> gameRoms = new List<string>();

                    for (int gc = 0; gc < mameGameOutputs.games.Count; gc++)
                    {
                        Game game = mameGameOutputs.games[gc];
                        gameArray.Add(game.name.ToString());
                        if (game.roms != null)
                        {
                            foreach (string rom in game.roms)
                            {
                                gameRoms.Add(rom);
                            }
                        }
                    }
                    
                    GameEditAndAdd gameEditAndAdd = new GameEditAndAdd(this, null, null, gameArray, gameRoms, false, true, Convert.ToString("Roms"), Convert.ToString("Rom"));
                    gameEditAndAdd.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    gameEditAndAdd.Location = new System.Drawing.Point((Location.X + 82), (Location.Y + 80));
                    gameEditAndAdd.Text = "Add New Sub-Game";
                    gameEditAndAdd.ShowDialog();
                    

                    if (gameEditAndAdd.changesMade())
                    {
                        // The new game goes at the end of the outputs file; only the list box is
                        // sorted.
                        Game newGame = gameEditAndAdd.getChangesMade();
                        mameGameOutputs.games.Add(newGame);

                        if (File.Exists(appDataGameHooksPath + "gameoutputs.xml"))
                        {
                            StreamWriter mameFileWriter = new StreamWriter(appDataGameHooksPath + "gameoutputs.xml");
                            XmlSerializer mameSerializer = new XmlSerializer(typeof(Mame));
                            mameSerializer.Serialize(mameFileWriter, mameGameOutputs);
                            mameFileWriter.Close();
                        }

                        // Add games to GameHooks tab
                        List<string> gameHooksList = new List<string>();
                        for (int gc = 0; gc < mameGameOutputs.games.Count; gc++)
                        {
                            gameHooksList.Add(mameGameOutputs.games[gc].name);
                        }
                        gameHooksList.Sort();
                        listBoxGameHooksGames.Items.Clear();
                        foreach (string item in gameHooksList)
                        {
                            listBoxGameHooksGames.Items.Add(item);
                        }

                        // The new game is selected by its name in the freshly sorted list.
                        int selectedItem = listBoxGameHooksGames.Items.IndexOf(gameEditAndAdd.getChangesMade().name);
                        if (listBoxGameHooksGames.Items.Count > selectedItem)
                        {
                            listBoxGameHooksGames.SelectedIndex = selectedItem;
                        }
                        else if (listBoxGameHooksGames.Items.Count > 0)
                        {
                            listBoxGameHooksGames.SelectedIndex = 0;
                        }

                        // A settings entry is created only when gamesettingsV2.xml exists, and the
                        // file is then overwritten with the whole shared mameGameSettings object.
                        if (File.Exists(appDataGameHooksPath + "gamesettingsV2.xml"))
                        {
                            GameSettings newGameSettingsAdd = new GameSettings();
                            newGameSettingsAdd.name = gameEditAndAdd.getChangesMade().name;
                            newGameSettingsAdd.gamePlayers = new List<GamePlayer>();
                            // Each new game gets three players named "One", "Two" and "Three" with
                            // the same recoil values: enableSettings "Controls", power "60",
                            // trigger on screen "True" and off screen "False", semi-automatic at
                            // rate "180".
                            for (int i = 0; i < 3; i++)
                            {
                                GamePlayer player = new GamePlayer();
                                player.recoil = new GameRecoil();
                                if (i == 0) { player.player = "One"; } else if (i == 1) { player.player = "Two"; } else if (i == 2) { player.player = "Three"; }
                                player.recoil.enableSettings = "Controls";
                                player.recoil.power = "60";
                                player.recoil.recoilControls = new RecoilControls();
                                player.recoil.recoilControls.trigger = new RecoilTrigger();
                                player.recoil.recoilControls.trigger.onScreen = "True";
                                player.recoil.recoilControls.trigger.offScreen = "False";
                                player.recoil.recoilControls.trigger.rateType = "SemiAutomatic";
                                player.recoil.recoilControls.trigger.rate = "180";

                                player.recoil.realTime = new RecoilRealTime();
                                player.recoil.realTime.output = new List<GameOutput>();
                                // There is one real-time entry for each output of the new game,
                                // named from that output's first state with "_Disabled" appended,
                                // so every output starts switched off for every player.
                                foreach (Output output in newGame.output)
                                {
                                    GameOutput gameOutput = new GameOutput();
                                    gameOutput.mode = "Toggle";
                                    gameOutput.rate = new List<string>();
                                    gameOutput.rate.Add("236");
                                    gameOutput.outputData = output.outputData;
                                    List<string> outputState = new List<string>();
                                    outputState.Add(output.outputState[0] + "_Disabled");
                                    gameOutput.outputState = outputState;
                                    player.recoil.realTime.output.Add(gameOutput);
                                }

                                newGameSettingsAdd.gamePlayers.Add(player);
                            }
                            // The entry is added to the shared settings before the file is
                            // rewritten and the menu is refreshed, so both see the new game.
                            mameGameSettings.games.Add(newGameSettingsAdd);

                            StreamWriter gameSettingsFileWriter = new StreamWriter(appDataGameHooksPath + "gamesettingsV2.xml");
                            XmlSerializer gameSettingsSerializer = new XmlSerializer(typeof(MameGameSettings));
                            gameSettingsSerializer.Serialize(gameSettingsFileWriter, mameGameSettings);
                            gameSettingsFileWriter.Close();
                            updateGameHooksMenu();
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
    
        
        
        /// <summary>
        /// Creates utilitysettings.cfg with debug off when it is missing, then reads the file and
        /// sets the debug checkbox from it. Any failure while creating or reading is ignored, and
        /// the checkbox keeps its current state.
        /// </summary>
        public void loadUtilitySetting()
        {
            string utilitySettingsPath = appDataPath + @"\utilitysettings.cfg";
            if (!File.Exists(utilitySettingsPath))
            {
                try
                {
                    TextWriter w = new StreamWriter(utilitySettingsPath, false);
                    w.WriteLine("#");
                    w.WriteLine("# UTILITY SETTINGS");
                    w.WriteLine("#");
                    w.WriteLine("debug               false");
                    w.Flush();
                    w.Close();

                    // If the box was ticked, unticking it here raises CheckedChanged, which saves
                    // the same content to the file again.
                    EnableDebugLogsCheckBox.Checked = false;

                }
                catch (Exception ex) { }
            }

            try
            {
                string line = string.Empty;
                // The file is read whole first: ticking the box below saves it again, which must
                // not cut the file while it is still being read.
                using (StringReader r = new StringReader(File.ReadAllText(utilitySettingsPath)))
                {
                    while ((line = r.ReadLine()) != null)
                    {
                        // Every line that starts with "debug" after leading spaces sets the box,
                        // so the last such line wins. The word is removed and the rest is compared
                        // to "true" without regard to case: "debug               TRUE" ticks the
                        // box, and any other value unticks it.
                        if (line.TrimStart().StartsWith("debug"))
                        {
                            if (line.Replace("debug", "").Trim().ToLower().Equals("true"))
                            {
                                EnableDebugLogsCheckBox.Checked = true;
                            }
                            else
                            {
                                EnableDebugLogsCheckBox.Checked = false;
                            }
                        }
                    }
                    r.Close();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Only an existing file is rewritten, so this depends on loadUtilitySetting having created
        /// it. The whole file is replaced by the header and the single debug line, and any other
        /// lines are dropped.
        /// </summary>
        public void saveUtilitySetting()
        {
            string utilitySettingsPath = appDataPath + @"\utilitysettings.cfg";
            if (File.Exists(utilitySettingsPath))
            {
                try
                {
                    string debug = "false";
                    if (EnableDebugLogsCheckBox.Checked) { debug = "true"; }
                    TextWriter w = new StreamWriter(utilitySettingsPath, false);
                    w.WriteLine("#");
                    w.WriteLine("# UTILITY SETTINGS");
                    w.WriteLine("#");
                    w.WriteLine("debug               " + debug);
                    w.Flush();
                    w.Close();
                }catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Every tick or untick is saved at once, including the ones made by loadUtilitySetting.
        /// </summary>
        private void EnableDebugLogsCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            saveUtilitySetting();
        }

        /// <summary>
        /// Does nothing while debug logging is off. The caller's list is changed in place: the
        /// title is inserted first and a "---" separator is appended, then each line is added to
        /// the day's file through Log. A null list still logs the title and the separator.
        /// </summary>
        public void addDebugLogs(string title, List<string> debugLogs)
        {
            if (EnableDebugLogsCheckBox.Checked)
            {
                try
                {
                    if (debugLogs == null)
                    {
                        debugLogs = new List<string>();
                    }
                    debugLogs.Insert(0, title);
                    debugLogs.Add("---");

                    DateTime localDate = DateTime.Today;
                    // Each day gets its own file. DateTime.Today is formatted with the culture's
                    // short date pattern, and slashes become dashes because a slash cannot appear
                    // in a file name.
                    string debugFilePath = appDataPath + @"\Debug\debug-log-" + localDate.ToString("d").Replace("/","-") + ".txt";
                    if (!File.Exists(debugFilePath) && !Directory.Exists(appDataPath + "Debug"))
                    {
                        System.IO.Directory.CreateDirectory(appDataPath + "Debug");
                    }
                    
                    // File.AppendText creates the file when it does not exist and otherwise adds
                    // to its end. The using block closes it even if a write throws.
                    using (var debugFile = File.AppendText(debugFilePath))
                    {
                        foreach(string line in debugLogs)
                        {
                            Log(line, debugFile);
                        }
                    }
                }
                catch (Exception ex) {}
            }
        }

        /// <summary>
        /// Writes one line as "[time]:  message", with the time in the current culture's long time
        /// format. The caller owns the writer and closes it.
        /// </summary>
        public static void Log(string logMessage, TextWriter w)
        {
            w.WriteLine("[{0}]:  {1}", DateTime.Now.ToLongTimeString(), logMessage);
        }     
        
        /// <summary>
        /// Sets the shared static XInput poll sleep time to 50 when the controller enumeration page
        /// is showing through all four nested tab controls. It sets 3000 when neither the wireless
        /// nor the wired enumeration holds a DirectInput player list, and 200 otherwise.
        /// </summary>
        private void joystickTabControl_Selecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            TabControl senderTabControl = sender as TabControl;
            TabPage selectedTabPage = senderTabControl.SelectedTab;
            // All four conditions must hold: this tab control, the controller mapper tab control,
            // the utilities tab control and the main tab control each show the page on the path to
            // the enumeration page.
            if (joystickTabControl.SelectedTab == dInputToXInputMapperTabPage  && ControllerMapperTabControl.SelectedTab == ControllersJoystickTabPage 
                && utilitesTabControl.SelectedTab == ControllerEnumerationTabPage && tabControlMain.SelectedTab == UtilitiesTabPage)
            {
                Form1.xInputPollSleepTime = 50;
            }
            else if (Form1.xInputWirelessPlayerEnumeration.dInputPlayerEnumeration == null && Form1.xInputWiredPlayerEnumeration.dInputPlayerEnumeration == null)
            {
                Form1.xInputPollSleepTime = 3000;
            }
            else
            {
                Form1.xInputPollSleepTime = 200;
            }
        }
    }
}
