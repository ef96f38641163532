/*
 * Edits the recoil settings of the game selected in listBoxGameHooksGames for the selected player.
 * Each handler finds that game and player in mameGameSettings and writes the edit straight into
 * those in-memory objects. It then calls saveMameGameSettings, which restarts a 2-second timer, so
 * a burst of edits produces one write of gamesettingsV2.xml from
 * OnSaveMameGameSettingsWaitTimedEvent. getSelectedRecoilOutput links the item selected in the
 * real-time list box to an entry in the player's real-time output list, matching either the plain
 * name or the name with "_Disabled" appended, and adds the entry if it is missing. The
 * disableSaveMameGameSettings flag stops the file write while the default button copies default
 * values in.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Management;
using System.Timers;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keeps the "_Disabled" suffix on each real-time output's outputState[0] in step with the
        /// list box. The selected item's stored suffix is flipped, and every other item takes its
        /// suffix from its check state. Afterwards the settings panel is refreshed and a save is
        /// scheduled.
        /// </summary>
        private void gameSettingsRecoilRealTimeCheckedListBoxItemChecked()
        {
            // Serializes runs of this handler. The panel refresh at the end runs after this lock
            // is released and takes lockThisGameHooksMenu instead.
            lock (lockGameSettingsRecoilRealTimeCheckedListBoxItem)
            {
                Players currentSelectedPlayer = getSelectedPlayer();

                // getSelectedRecoilOutput may append an output entry for the selected item when
                // the player has none, so the loop below can find it.
                SelectedRecoilOutput selectedRecoilOutput = getSelectedRecoilOutput();

                // The list starts empty, so when the game or player is not found the loops below
                // change nothing.
                List<GameOutput> gameOutputs = new List<GameOutput>();

                foreach (GameSettings game in mameGameSettings.games)
                {
                    // Needs a selected game in listBoxGameHooksGames, because
                    // SelectedItem.ToString() is called on it. Only the first game with a matching
                    // name is used.
                    if (game.name.Equals(listBoxGameHooksGames.SelectedItem.ToString()))
                    {
                        foreach (GamePlayer gamePlayer in game.gamePlayers)
                        {
                            // Players are matched by comparing the enum's name with the stored
                            // player string in upper case, so "player1" and "PLAYER1" both match.
                            if (currentSelectedPlayer.ToString().ToUpper().Equals(gamePlayer.player.ToUpper()))
                            {
                                // This takes a reference to the settings' own list, not a copy, so
                                // every suffix change below edits mameGameSettings directly.
                                gameOutputs = gamePlayer.recoil.realTime.output;
                                break;
                            }
                        }
                        break;
                    }
                }

                for (int i = 0; i < gameSettingsRecoilRealTimeCheckedListBox.Items.Count; i++)
                {
                    string item = gameSettingsRecoilRealTimeCheckedListBox.Items[i].ToString();
                    // The index is looked up again by the item's text rather than taken from i.
                    // With duplicate item texts it points at the first one.
                    int realI = gameSettingsRecoilRealTimeCheckedListBox.Items.IndexOf((object)item);

                    // Captures the check box state of item i. This decides the suffix of every
                    // item except the selected one.
                    bool itemIsChecked = false;
                    if (gameSettingsRecoilRealTimeCheckedListBox.GetItemCheckState(i) == CheckState.Checked)
                    {
                        itemIsChecked = true;
                    }

                    foreach (GameOutput gameOutput in gameOutputs)
                    {
                        if (gameOutput.outputState != null && gameOutput.outputState.Count > 0)
                        {
                            // Matches the output whether it is currently enabled (plain name) or
                            // disabled (name plus "_Disabled").
                            if (gameOutput.outputState[0].Equals(item) || gameOutput.outputState[0].Equals(item + "_Disabled"))
                            {
                                // With no selected item (SelectedIndex is -1), no output is
                                // changed.
                                if (gameSettingsRecoilRealTimeCheckedListBox.SelectedIndex >= 0)
                                {
                                    // The selected item flips its stored state. For example,
                                    // "Out1_Disabled" becomes "Out1" and the row is selected,
                                    // while "Out1" becomes "Out1_Disabled" and the row is
                                    // deselected.
                                    if (i == gameSettingsRecoilRealTimeCheckedListBox.SelectedIndex)
                                    {
                                        if (gameOutput.outputState[0].Contains("_Disabled"))
                                        {
                                            gameSettingsRecoilRealTimeCheckedListBox.SetSelected(realI, true);

                                            gameOutput.outputState[0] = gameOutput.outputState[0].Replace("_Disabled", "");
                                        }
                                        else if (!gameOutput.outputState[0].Contains("_Disabled"))
                                        {
                                            gameSettingsRecoilRealTimeCheckedListBox.SetSelected(realI, false);

                                            gameOutput.outputState[0] = gameOutput.outputState[0] + "_Disabled";
                                        }
                                    }
                                    else
                                    {
                                        // A checked item drops the suffix. An unchecked item gets
                                        // it only if it is not already there, so the suffix never
                                        // doubles.
                                        if (itemIsChecked)
                                        {
                                            gameOutput.outputState[0] = gameOutput.outputState[0].Replace("_Disabled", "");
                                        }
                                        else if (!gameOutput.outputState[0].Contains("_Disabled"))
                                        {
                                            gameOutput.outputState[0] = gameOutput.outputState[0] + "_Disabled";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reloads the mode, rate and delay controls for the current selection, and schedules a
            // save.
            gameSettingsRecoilRealTimeCheckedListBoxSettings();
        }



        /// <summary>
        /// Loads the selected output's mode, rate and delay into the editor controls. It enables
        /// the settings group only when the selected item is also checked, shows either the rate
        /// controls or the delay controls depending on the mode, and schedules a save.
        /// </summary>
        private void gameSettingsRecoilRealTimeCheckedListBoxSettings()
        {

            // Holds lockThisGameHooksMenu while the controls are reloaded, so that other code
            // taking the same lock does not interleave with this reload.
            lock (lockThisGameHooksMenu)
            {
                SelectedRecoilOutput selectedRecoilOutput = getSelectedRecoilOutput();

                // A negative index means no output was resolved for the selection, and the mode,
                // rate and delay controls keep whatever values they already showed.
                if (selectedRecoilOutput.gameOutputSelectedIndex >= 0)
                {
                    // Modes are compared in upper case and map to combo indices: Toggle 0, Start
                    // 1, Stop 2, Delay_Stop 3. Any other string leaves the combo unchanged. A
                    // change of SelectedIndex raises the combo's SelectedIndexChanged handler,
                    // which writes the mode back.
                    if (selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].mode.ToUpper().Equals("TOGGLE"))
                    {
                        gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex = 0;
                    }
                    else if (selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].mode.ToUpper().Equals("START"))
                    {
                        gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex = 1;
                    }
                    else if (selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].mode.ToUpper().Equals("STOP"))
                    {
                        gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex = 2;
                    }
                    else if (selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].mode.ToUpper().Equals("DELAY_STOP"))
                    {
                        gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex = 3;
                    }


                    int rate = 0;
                    // rate must hold at least one entry. Text that is not a number is shown as
                    // "1", and setting Text runs the rate TextChanged handler, which clamps the
                    // value and stores it.
                    if (int.TryParse(selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].rate[0], out rate))
                    {
                        gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Text = rate.ToString();
                    }
                    else
                    {
                        gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Text = "1";
                    }

                    int delay = 0;
                    // A null or non-numeric delay makes TryParse return false, so the box shows
                    // "0". The delay TextChanged handler then stores that "0" back into the
                    // output.
                    if (int.TryParse(selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].delay, out delay))
                    {
                        gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Text = delay.ToString();
                    }
                    else
                    {
                        gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Text = "0";
                    }
                }

                // The settings group is editable only for a selected item that is also checked,
                // meaning an enabled output.
                if (gameSettingsRecoilRealTimeCheckedListBox.SelectedItem != null && gameSettingsRecoilRealTimeCheckedListBox.CheckedItems.Contains(gameSettingsRecoilRealTimeCheckedListBox.SelectedItem))
                {
                    gameSettingsRecoilRealTimeSettingsGroupBox.Enabled = true;

                }
                else
                {
                    gameSettingsRecoilRealTimeSettingsGroupBox.Enabled = false;
                }


                if (gameSettingsRecoilRealTimeCheckedListBox.SelectedItem != null)
                {
                    // The group title names the selected output, for example "Mode (Out1)".
                    gameSettingsRecoilRealTimeSettingsGroupBox.Text = "Mode (" + gameSettingsRecoilRealTimeCheckedListBox.SelectedItem.ToString() + ")";
                }

                // Repeats the combo handler's visibility rules, with one addition: the rate and
                // delay group stays hidden unless the selected item is checked. Toggle and Stop
                // never show it.
                if (gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 1 || gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 3) //Start/Delay_Stop
                {
                    if (gameSettingsRecoilRealTimeCheckedListBox.SelectedItem != null && gameSettingsRecoilRealTimeCheckedListBox.CheckedItems.Contains(gameSettingsRecoilRealTimeCheckedListBox.SelectedItem))
                    {
                        gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Visible = true;
                        // Start shows the rate text box, the track bar and the slow/fast labels.
                        // Delay_Stop instead shows only the delay label and its text box.
                        if (gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 1) //Start
                        {
                            gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Text = "Recoil Rate";

                            gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.Visible = false;
                            gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Visible = false;

                            gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.Visible = true;
                            gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.Visible = true;
                            gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Visible = true;
                            gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Visible = true;
                            gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.Visible = true;
                            gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.Visible = true;
                        }
                        else if (gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 3) //DELAY_STOP
                        {
                            gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Text = "Recoil Delay";

                            gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.Visible = true;
                            gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Visible = true;

                            gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.Visible = false;
                            gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.Visible = false;
                            gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Visible = false;
                            gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Visible = false;
                            gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.Visible = false;
                            gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.Visible = false;
                        }
                    }
                    else
                    {
                        gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Visible = false;
                    }
                }
                else
                {
                    gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Visible = false;
                }



                // Restarts the save timer. The write itself happens later in
                // OnSaveMameGameSettingsWaitTimedEvent.
                saveMameGameSettings();
            }
        }

        /// <summary>
        /// Shows the controls that fit the chosen mode, writes the mode name into the selected
        /// output, and schedules a save. Unlike the list-box refresh, the rate group is shown here
        /// without checking whether the selected item is checked.
        /// </summary>
        private void gameSettingsRecoilRealTimeSettingsRecoilModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 1 || gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 3) //Start/Delay_Stop
            {
                gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Visible = true;
                if (gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 1) //Start
                {
                    gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Text = "Recoil Rate";

                    gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.Visible = false;
                    gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Visible = false;

                    gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.Visible = true;
                    gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.Visible = true;
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Visible = true;
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Visible = true;
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.Visible = true;
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.Visible = true;
                }
                else if (gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 3) //DELAY_STOP
                {
                    gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Text = "Recoil Delay";

                    gameSettingsRecoilRealTimeSettingsDelayRecoilRateLabel.Visible = true;
                    gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Visible = true;

                    gameSettingsRecoilRealTimeSettingsSlowRecoilRateLabel.Visible = false;
                    gameSettingsRecoilRealTimeSettingsFastRecoilRateLabel.Visible = false;
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Visible = false;
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Visible = false;
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar1PictureBox.Visible = false;
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar2PictureBox.Visible = false;
                }
            }
            else
            {
                gameSettingsRecoilRealTimeSettingsRecoilRateGroupBox.Visible = false;
            }


            // Looks up the output again on each change. This can add a missing entry for the
            // selected item as a side effect.
            SelectedRecoilOutput selectedRecoilOutput = getSelectedRecoilOutput();
            if (selectedRecoilOutput.gameOutputSelectedIndex >= 0)
            {
                // Writes the mode in mixed case ("Toggle", "Start", "Stop", "Delay_Stop"). The
                // reload compares in upper case, so it still maps these back to the same combo
                // indices.
                if (gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 0)
                {
                    selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].mode = "Toggle";
                }
                else if (gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 1)
                {
                    selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].mode = "Start";
                }
                else if (gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 2)
                {
                    selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].mode = "Stop";
                }
                else if (gameSettingsRecoilRealTimeSettingsRecoilModeComboBox.SelectedIndex == 3)
                {
                    selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].mode = "Delay_Stop";
                }
            }


            saveMameGameSettings();

        }


        /// <summary>
        /// Accepts only digits and control keys such as Backspace. Text pasted into the box is not
        /// passed through KeyPress, so the TextChanged handler catches non-numeric text.
        /// </summary>
        private void GameSettingsRecoilControlsTriggerRateTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }


        /// <summary>
        /// Links the rate text to its track bar at a scale of 4 and clamps the text to 1..256. For
        /// example, "236" gives 59, "300" is rewritten to "256" with the bar at 64, and "0" is
        /// rewritten to "1".
        /// </summary>
        private void gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox_TextChanged(object sender, EventArgs e)
        {
            int rateValue;
            try
            {
                // Integer division drops the remainder, so 237 to 239 also put the bar at 59.
                rateValue = int.Parse(gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Text) / 4;
                if (int.Parse(gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Text) > 256)
                {
                    rateValue = 64;
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Text = "256";
                    // Rewriting Text runs this handler again with "256", and moves the caret to
                    // the end of the three-character value.
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.SelectionStart = 3;
                }
                else if (int.Parse(gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Text) < 1)
                {
                    rateValue = 1;
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Text = "1";
                    gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.SelectionStart = 1;
                }

                // A value outside the track bar's Minimum..Maximum throws
                // ArgumentOutOfRangeException, which lands in the catch below.
                gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Value = rateValue;

            }
            catch (Exception ex)
            {
                // Empty or unparsable text, or a value the bar rejects, leaves the bar at 1.
                gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Value = 1;
            }

            SelectedRecoilOutput selectedRecoilOutput = getSelectedRecoilOutput();
            if (selectedRecoilOutput.gameOutputSelectedIndex >= 0)
            {
                // Stores the text exactly as it now stands, after any clamping, as rate[0]. The
                // output must already have at least one rate entry.
                selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].rate[0] = gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Text;

            }


            saveMameGameSettings();

        }

        /// <summary>
        /// Clamps the delay text to 0..9999 and stores it as the selected output's delay string.
        /// </summary>
        private void gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox_TextChanged(object sender, EventArgs e)
        {
            int rateValue;
            try
            {
                rateValue = int.Parse(gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Text);
                // For example, "12345" is rewritten to "9999". Rewriting Text runs this handler
                // again, and the new value passes unchanged.
                if (rateValue > 9999)
                {
                    rateValue = 9999;
                    gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Text = rateValue.ToString();
                }
                else if (rateValue < 0)
                {
                    rateValue = 0;
                    gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Text = rateValue.ToString();
                }

                gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Value = rateValue;

            }
            catch (Exception ex)
            {
            }

            SelectedRecoilOutput selectedRecoilOutput = getSelectedRecoilOutput();
            if (selectedRecoilOutput.gameOutputSelectedIndex >= 0)
            {
                // delay is kept as a string. The reload parses it back, showing "0" when parsing
                // fails.
                selectedRecoilOutput.gameRecoil.realTime.output[selectedRecoilOutput.gameOutputSelectedIndex].delay = gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox.Text;

            }


            saveMameGameSettings();

        }


        /// <summary>
        /// Restricts typing in the delay box to digits and control keys.
        /// </summary>
        private void gameSettingsRecoilRealTimeSettingsDelayRecoiRatelTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }



        /// <summary>
        /// Writes the bar value times 4 into the rate box. For example, 59 becomes "236". That runs
        /// the rate TextChanged handler, which divides by 4 again and saves.
        /// </summary>
        private void gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar_Scroll(object sender, EventArgs e)
        {
            gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox.Text = (gameSettingsRecoilRealTimeSettingsOnRecoilRateTrackBar.Value * 4).ToString();
        }

        /// <summary>
        /// Restricts typing in the rate box to digits and control keys.
        /// </summary>
        private void gameSettingsRecoilRealTimeSettingsOnRecoilRateTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }



        /// <summary>
        /// After the user confirms, replaces the selected player's recoil settings for the selected
        /// game with the ones in mameGameSettingsDefault, then refreshes the menu and schedules a
        /// save.
        /// </summary>
        private void GameSettingsRecoilDefaultButton_Click(object sender, EventArgs e)
        {

            Players currentPlayer = getSelectedPlayer();

            // Shows a modal ResetController dialog placed 180 by 80 pixels from the form's
            // top-left corner. The copy runs only when getResponse returns true.
            ResetController resetController = new ResetController(currentPlayer, "Load Default", "Recoil " + labelGameHooksGames.Text);
            resetController.StartPosition = FormStartPosition.Manual;
            resetController.Location = new System.Drawing.Point(this.Location.X + 180, this.Location.Y + 80);
            resetController.ShowDialog();
            bool respose = resetController.getResponse();
            if (respose)
            {
                // While the flag is set, a save timer that elapses during the copy skips writing
                // the file.
                disableSaveMameGameSettings = true;


                // The current settings must contain the same game and player as the defaults,
                // because foundGamePlayer is used below without a null check.
                GamePlayer foundGamePlayer = null;
                Players currentSelectedPlayer = getSelectedPlayer();
                foreach (GameSettings game in mameGameSettings.games)
                {
                    if (game.name.Equals(listBoxGameHooksGames.SelectedItem.ToString()))
                    {
                        foreach (GamePlayer gamePlayer in game.gamePlayers)
                        {
                            if (currentSelectedPlayer.ToString().ToUpper().Equals(gamePlayer.player.ToUpper()))
                            {
                                foundGamePlayer = gamePlayer;

                                break;
                            }
                        }
                    }
                }


                foreach (GameSettings game in mameGameSettingsDefault.games)
                {
                    if (game.name.Equals(listBoxGameHooksGames.SelectedItem.ToString()))
                    {
                        foreach (GamePlayer gamePlayer in game.gamePlayers)
                        {
                            if (currentSelectedPlayer.ToString().ToUpper().Equals(gamePlayer.player.ToUpper()))
                            {
                                // Copies power, enableSettings and every trigger field by
                                // assigning the same references.
                                foundGamePlayer.recoil.power = gamePlayer.recoil.power;

                                foundGamePlayer.recoil.enableSettings = gamePlayer.recoil.enableSettings;

                                foundGamePlayer.recoil.recoilControls.trigger.onScreen = gamePlayer.recoil.recoilControls.trigger.onScreen;
                                foundGamePlayer.recoil.recoilControls.trigger.offScreen = gamePlayer.recoil.recoilControls.trigger.offScreen;
                                foundGamePlayer.recoil.recoilControls.trigger.rate = gamePlayer.recoil.recoilControls.trigger.rate;
                                foundGamePlayer.recoil.recoilControls.trigger.rateType = gamePlayer.recoil.recoilControls.trigger.rateType;


                                // The real-time outputs are rebuilt as new objects, so later edits
                                // to the current settings leave the default list untouched.
                                foundGamePlayer.recoil.realTime.output = new List<GameOutput>();

                                foreach (GameOutput realTimeOutput in gamePlayer.recoil.realTime.output)
                                {
                                    GameOutput newRealTimeOutput = new GameOutput();

                                    newRealTimeOutput.mode = realTimeOutput.mode.ToString();
                                    newRealTimeOutput.outputData = new List<string>();
                                    // Copies only the first entry of outputData and outputState,
                                    // but every entry of rate. A null delay stays null.
                                    newRealTimeOutput.outputData.Add(realTimeOutput.outputData[0].ToString());
                                    newRealTimeOutput.outputState = new List<string>();
                                    newRealTimeOutput.outputState.Add(realTimeOutput.outputState[0].ToString());
                                    newRealTimeOutput.rate = new List<string>();
                                    foreach (string rate in realTimeOutput.rate)
                                    {
                                        newRealTimeOutput.rate.Add(rate.ToString());
                                    }
                                    if(realTimeOutput.delay != null)
                                    {
                                        newRealTimeOutput.delay = realTimeOutput.delay.ToString();
                                    }
                                    else
                                    {
                                        newRealTimeOutput.delay = null;
                                    }
                                    foundGamePlayer.recoil.realTime.output.Add(newRealTimeOutput);

                                }
                                break;
                            }
                        }
                    }
                }

                // Cleared before the menu refresh and the save, so the save scheduled below writes
                // the file.
                disableSaveMameGameSettings = false;

                updateGameHooksMenu();

                saveMameGameSettings();


            }


        }

        /// <summary>
        /// Runs when the save timer elapses. It stops the timer, so each restart writes at most
        /// once, resets the 2000 ms interval, serializes all of mameGameSettings to
        /// gamesettingsV2.xml unless suppressed, then calls the remapper steps.
        /// </summary>
        private void OnSaveMameGameSettingsWaitTimedEvent(Object source, ElapsedEventArgs e)
        {

            saveMameGameSettingsWaitTimer.Stop();
            saveMameGameSettingsWaitTimer.Interval = 2000;

            if (!disableSaveMameGameSettings)
            {
                // appDataGameHooksPath is joined to the file name by plain concatenation, so it
                // must end with a path separator. StreamWriter(path) overwrites any existing file.
                StreamWriter writer = new StreamWriter(appDataGameHooksPath + "gamesettingsV2.xml");
                XmlSerializer serializer = new XmlSerializer(typeof(MameGameSettings));
                serializer.Serialize(writer, mameGameSettings);
                writer.Close();
            }



            // These remapper steps run even when the file write was suppressed.
            // mameRemapperWriteFile is called only while EnableMameAutoConfigCheckBox is checked.
            verifyMameIdRemapper();

            if (EnableMameAutoConfigCheckBox.Checked)
            {
                mameRemapperWriteFile(true, false);
            }
        }




        /// <summary>
        /// Debounces saves by restarting the 2000 ms timer on every call. For example, edits at 0,
        /// 500 and 1200 ms lead to one write at about 3200 ms.
        /// </summary>
        private void saveMameGameSettings()
        {

            // Before programLoadingComplete is set, nothing is scheduled, so loading values into
            // the controls does not cause writes.
            if (programLoadingComplete)
            {
                saveMameGameSettingsWaitTimer.Stop();
                saveMameGameSettingsWaitTimer.Interval = 2000;
                saveMameGameSettingsWaitTimer.Start();
            }


        }

        /// <summary>
        /// Finds the selected player's recoil object for the selected game and the index, in its
        /// real-time output list, of the output named by the selected list-box item. It creates
        /// realTime when null. If no output matches either the plain or the "_Disabled" name, it
        /// builds one from the defaults or from gameoutputs.xml and appends it.
        /// </summary>
        private SelectedRecoilOutput getSelectedRecoilOutput()
        {

            SelectedRecoilOutput selectedRecoilOutput = new SelectedRecoilOutput();

            Players currentSelectedPlayer = getSelectedPlayer();
            foreach (GameSettings game in mameGameSettings.games)
            {
                if (game.name.Equals(listBoxGameHooksGames.SelectedItem.ToString()))
                {
                    foreach (GamePlayer gamePlayer in game.gamePlayers)
                    {
                        if (currentSelectedPlayer.ToString().ToUpper().Equals(gamePlayer.player.ToUpper()))
                        {
                            int gameRecoilRealTimeSelectedIndex = gameSettingsRecoilRealTimeCheckedListBox.SelectedIndex;

                            List<string> recoilRealTimeRemapOutputs = new List<string>();

                            if (gamePlayer.recoil.realTime == null)
                            {
                                gamePlayer.recoil.realTime = new RecoilRealTime();
                            }

                            // The names list parallels the output list. Indices match only while
                            // every output has at least one outputState entry, because outputs
                            // with none are skipped.
                            foreach (GameOutput realTimeOutput in gamePlayer.recoil.realTime.output)
                            {
                                if (realTimeOutput.outputState.Count > 0)
                                {
                                    recoilRealTimeRemapOutputs.Add(realTimeOutput.outputState[0]);
                                }
                            }

                            // With no item selected, gameOutputSelectedIndex is not assigned here.
                            if (gameRecoilRealTimeSelectedIndex >= 0)
                            {
                                String remapOutput = gameSettingsRecoilRealTimeCheckedListBox.Items[gameRecoilRealTimeSelectedIndex].ToString();
                                int thisGameOutputSelectedIndex = recoilRealTimeRemapOutputs.IndexOf(remapOutput);

                                if (thisGameOutputSelectedIndex < 0)
                                {
                                    // A disabled output is stored as "name_Disabled", so that form
                                    // is tried second.
                                    thisGameOutputSelectedIndex = recoilRealTimeRemapOutputs.IndexOf(remapOutput + "_Disabled");

                                    if (thisGameOutputSelectedIndex < 0)
                                    {
                                        //It wasn't found so lets load it up from the original game remaps
                                        try
                                        {

                                            GameOutput newRealTimeOutput = new GameOutput();
                                            // First source: the default settings for the same game
                                            // and player. A match is copied and marked
                                            // "_Disabled", so the new entry starts disabled.
                                            foreach (GameSettings game2 in mameGameSettingsDefault.games)
                                            {
                                                if (game2.name.Equals(listBoxGameHooksGames.SelectedItem.ToString()))
                                                {
                                                    foreach (GamePlayer gamePlayer2 in game2.gamePlayers)
                                                    {
                                                        if (currentSelectedPlayer.ToString().ToUpper().Equals(gamePlayer2.player.ToUpper()))
                                                        {
                                                            bool foundRealTimeModeOutput = false;
                                                            foreach (GameOutput realTimeOutput in gamePlayer2.recoil.realTime.output)
                                                            {
                                                                if (realTimeOutput.outputState[0].Equals(remapOutput))
                                                                {
                                                                    newRealTimeOutput.mode = realTimeOutput.mode.ToString();
                                                                    newRealTimeOutput.outputData.Add(realTimeOutput.outputData[0].ToString());
                                                                    newRealTimeOutput.outputState.Add(remapOutput + "_Disabled");
                                                                    newRealTimeOutput.rate = new List<string>();                                                                    
                                                                    foreach (string rate in realTimeOutput.rate)
                                                                    {
                                                                        newRealTimeOutput.rate.Add(rate.ToString());
                                                                    }
                                                                    if (realTimeOutput.delay != null)
                                                                    {
                                                                        newRealTimeOutput.delay = realTimeOutput.delay.ToString();
                                                                    }
                                                                    else
                                                                    {
                                                                        newRealTimeOutput.delay = null;
                                                                    }
                                                                    foundRealTimeModeOutput = true;
                                                                    break;
                                                                }
                                                            }

                                                            // Found in the defaults, so the player loop ends
                                                            // here and gameoutputs.xml is not read.
                                                            if (foundRealTimeModeOutput)
                                                            {
                                                                break;
                                                            }

                                                            // Second source: gameoutputs.xml, read fresh from
                                                            // disk on each fallback. A missing file leaves mame2
                                                            // as a new, empty Mame. Games are matched here by
                                                            // labelGameHooksGames.Text.
                                                            string gameOutputsPath = appDataGameHooksPath + "gameoutputs.xml";
                                                            Mame mame2 = new Mame();
                                                            if (File.Exists(gameOutputsPath))
                                                            {
                                                                XmlSerializer serializerMame2 = new XmlSerializer(mame2.GetType());
                                                                StreamReader readerMame2 = new StreamReader(gameOutputsPath);
                                                                mame2 = (Mame)serializerMame2.Deserialize(readerMame2);
                                                                readerMame2.Close();
                                                            }

                                                            for (int r = 0; r < mame2.games.Count; r++)
                                                            {
                                                                Game game3 = mame2.games[r];
                                                                if (labelGameHooksGames.Text.Equals(game3.name))
                                                                {
                                                                    foreach (Output output3 in game3.output)
                                                                    {
                                                                        foreach (String output3OutputState in output3.outputState)
                                                                        {
                                                                            if (output3OutputState.Equals(remapOutput))
                                                                            {
                                                                                // Outputs known only from gameoutputs.xml start as
                                                                                // disabled Toggle outputs with rate "236" (59 on the
                                                                                // track bar) and no delay.
                                                                                newRealTimeOutput.mode = "Toggle";
                                                                                newRealTimeOutput.outputData.Add(output3.outputData[0]);
                                                                                newRealTimeOutput.outputState.Add(remapOutput + "_Disabled");
                                                                                newRealTimeOutput.rate = new List<string>();
                                                                                newRealTimeOutput.rate.Add("236");
                                                                                newRealTimeOutput.delay = null;
                                                                                break;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }

                                                            break;
                                                        }
                                                    }
                                                }
                                            }

                                            // Appending to the player's own list keeps the entry
                                            // in the settings, so later lookups find it by name.
                                            gamePlayer.recoil.realTime.output.Add(newRealTimeOutput);

                                            recoilRealTimeRemapOutputs.Clear();
                                            foreach (GameOutput realTimeOutput in gamePlayer.recoil.realTime.output)
                                            {
                                                recoilRealTimeRemapOutputs.Add(realTimeOutput.outputState[0]);
                                            }
                                            thisGameOutputSelectedIndex = recoilRealTimeRemapOutputs.IndexOf(remapOutput);
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                }

                                selectedRecoilOutput.gameOutputSelectedIndex = thisGameOutputSelectedIndex;
                            }

                            // Set whenever the game and player are found, even with no list item
                            // selected. Callers index gameRecoil.realTime only when
                            // gameOutputSelectedIndex is non-negative.
                            selectedRecoilOutput.gameRecoil = gamePlayer.recoil;

                            break;

                        }
                    }
                }
            }

            return selectedRecoilOutput;

        }



        /// <summary>
        /// Returns the selected player's trigger recoil controls for the selected game. Missing
        /// objects are created, and null fields are filled in: onScreen "True", offScreen "True",
        /// rateType "Automatic", rate "236". The filled values reach the file only when a caller
        /// schedules a save.
        /// </summary>
        private SelectedRecoilControls getSelectedRecoilControls()
        {
            SelectedRecoilControls selectedRecoilControls = new SelectedRecoilControls();


            Players currentSelectedPlayer = getSelectedPlayer();
            foreach (GameSettings game in mameGameSettings.games)
            {
                if (game.name.Equals(listBoxGameHooksGames.SelectedItem.ToString()))
                {
                    foreach (GamePlayer gamePlayer in game.gamePlayers)
                    {
                        if (currentSelectedPlayer.ToString().ToUpper().Equals(gamePlayer.player.ToUpper()))
                        {
                            if (gamePlayer.recoil.recoilControls == null)
                            {
                                gamePlayer.recoil.recoilControls = new RecoilControls();
                            }
                            if (gamePlayer.recoil.recoilControls.trigger == null)
                            {
                                gamePlayer.recoil.recoilControls.trigger = new RecoilTrigger();
                            }

                            if (gamePlayer.recoil.recoilControls.trigger.offScreen == null)
                            {
                                gamePlayer.recoil.recoilControls.trigger.offScreen = "True";
                            }
                            if (gamePlayer.recoil.recoilControls.trigger.onScreen == null)
                            {
                                gamePlayer.recoil.recoilControls.trigger.onScreen = "True";
                            }
                            if (gamePlayer.recoil.recoilControls.trigger.rateType == null)
                            {
                                gamePlayer.recoil.recoilControls.trigger.rateType = "Automatic";
                            }
                            if (gamePlayer.recoil.recoilControls.trigger.rate == null)
                            {
                                gamePlayer.recoil.recoilControls.trigger.rate = "236";
                            }

                            // Returns a reference to the stored object, so callers edit
                            // mameGameSettings directly. The handlers below check recoilControls
                            // for null before using it.
                            selectedRecoilControls.recoilControls = gamePlayer.recoil.recoilControls;
                            break;
                        }
                    }
                }
            }


            return selectedRecoilControls;

        }



        /// <summary>
        /// Stores the on-screen trigger setting as the string "True" or "False".
        /// </summary>
        private void GameSettingsRecoilControlsTriggerOnScreenCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            SelectedRecoilControls selectedRecoilControls = getSelectedRecoilControls();
            if (selectedRecoilControls.recoilControls != null)
            {
                if (GameSettingsRecoilControlsTriggerOnScreenCheckBox.Checked)
                {
                    selectedRecoilControls.recoilControls.trigger.onScreen = "True";
                }
                else
                {
                    selectedRecoilControls.recoilControls.trigger.onScreen = "False";
                }
            }

            saveMameGameSettings();

        }

        /// <summary>
        /// Stores the off-screen trigger setting as the string "True" or "False".
        /// </summary>
        private void GameSettingsRecoilControlsTriggerOffScreenCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            SelectedRecoilControls selectedRecoilControls = getSelectedRecoilControls();
            if (selectedRecoilControls.recoilControls != null)
            {
                if (GameSettingsRecoilControlsTriggerOffScreenCheckBox.Checked)
                {
                    selectedRecoilControls.recoilControls.trigger.offScreen = "True";
                }
                else
                {
                    selectedRecoilControls.recoilControls.trigger.offScreen = "False";
                }
            }

            saveMameGameSettings();

        }

        /// <summary>
        /// Stores the rate type from the Automatic radio button. The rate text box, track bar and
        /// labels are enabled only for Automatic. Both radios in the group raise CheckedChanged on
        /// a switch, and each writes the same rateType.
        /// </summary>
        private void GameSettingsRecoilControlsTriggerAutomaticRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SelectedRecoilControls selectedRecoilControls = getSelectedRecoilControls();
            if (selectedRecoilControls.recoilControls != null)
            {
                if (GameSettingsRecoilControlsTriggerAutomaticRadioButton.Checked)
                {
                    selectedRecoilControls.recoilControls.trigger.rateType = "Automatic";
                    GameSettingsRecoilControlsTriggerRateTextBox.Enabled = true;
                    GameSettingsRecoilControlsTriggerRateTrackBar.Enabled = true;
                    GameSettingsRecoilControlsTriggerRateSlowLabel.Enabled = true;
                    GameSettingsRecoilControlsTriggerRateFastLabel.Enabled = true;
                }
                else
                {
                    selectedRecoilControls.recoilControls.trigger.rateType = "SemiAutomatic";
                    GameSettingsRecoilControlsTriggerRateTextBox.Enabled = false;
                    GameSettingsRecoilControlsTriggerRateTrackBar.Enabled = false;
                    GameSettingsRecoilControlsTriggerRateSlowLabel.Enabled = false;
                    GameSettingsRecoilControlsTriggerRateFastLabel.Enabled = false;
                }

                //isProRecoil

                Players currentSelectedPlayer = getSelectedPlayer();
                // When isProRecoil returns false, the on-screen check box is forced on and locked.
                // Changing Checked runs its handler, which stores "True".
                if (realtimeReporting.isProRecoil(currentSelectedPlayer))
                {
                    GameSettingsRecoilControlsTriggerOnScreenCheckBox.Enabled = true;
                }
                else
                {
                    GameSettingsRecoilControlsTriggerOnScreenCheckBox.Checked = true;
                    GameSettingsRecoilControlsTriggerOnScreenCheckBox.Enabled = false;
                }

            }

            saveMameGameSettings();
        }


        /// <summary>
        /// Mirror of the Automatic handler, driven by the SemiAutomatic radio button's own Checked
        /// state.
        /// </summary>
        private void GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton_CheckedChanged(object sender, EventArgs e)
        {

            SelectedRecoilControls selectedRecoilControls = getSelectedRecoilControls();
            if (selectedRecoilControls.recoilControls != null)
            {
                if (GameSettingsRecoilControlsTriggerSemiAutomaticRadioButton.Checked)
                {
                    selectedRecoilControls.recoilControls.trigger.rateType = "SemiAutomatic";
                    GameSettingsRecoilControlsTriggerRateTextBox.Enabled = false;
                    GameSettingsRecoilControlsTriggerRateTrackBar.Enabled = false;
                    GameSettingsRecoilControlsTriggerRateSlowLabel.Enabled = false;
                    GameSettingsRecoilControlsTriggerRateFastLabel.Enabled = false;
                }
                else
                {
                    selectedRecoilControls.recoilControls.trigger.rateType = "Automatic";
                    GameSettingsRecoilControlsTriggerRateTextBox.Enabled = true;
                    GameSettingsRecoilControlsTriggerRateTrackBar.Enabled = true;
                    GameSettingsRecoilControlsTriggerRateSlowLabel.Enabled = true;
                    GameSettingsRecoilControlsTriggerRateFastLabel.Enabled = true;
                }

                //isProRecoil
                Players currentSelectedPlayer = getSelectedPlayer();
                // Same rule as in the Automatic handler: when isProRecoil returns false, on-screen
                // is forced on and locked.
                if (realtimeReporting.isProRecoil(currentSelectedPlayer))
                {
                    GameSettingsRecoilControlsTriggerOnScreenCheckBox.Enabled = true;
                }
                else
                {
                    GameSettingsRecoilControlsTriggerOnScreenCheckBox.Checked = true;
                    GameSettingsRecoilControlsTriggerOnScreenCheckBox.Enabled = false;
                }
            }

            saveMameGameSettings();
        }

        /// <summary>
        /// Writes the trigger rate bar value times 4 into its text box. For example, 59 becomes
        /// "236", which runs the TextChanged handler below.
        /// </summary>
        private void GameSettingsRecoilControlsTriggerRateTrackBar_Scroll(object sender, EventArgs e)
        {
            GameSettingsRecoilControlsTriggerRateTextBox.Text = (GameSettingsRecoilControlsTriggerRateTrackBar.Value * 4).ToString();
        }

        /// <summary>
        /// Same scale-by-4 and 1..256 clamping as the real-time rate box, but the result is stored
        /// as the trigger rate string. For example, "300" becomes "256" with the bar at 64.
        /// </summary>
        private void GameSettingsRecoilControlsTriggerRateTextBox_TextChanged(object sender, EventArgs e)
        {
            int rateValue;
            try
            {
                rateValue = int.Parse(GameSettingsRecoilControlsTriggerRateTextBox.Text) / 4;
                if (int.Parse(GameSettingsRecoilControlsTriggerRateTextBox.Text) > 256)
                {
                    rateValue = 64;
                    GameSettingsRecoilControlsTriggerRateTextBox.Text = "256";
                    GameSettingsRecoilControlsTriggerRateTextBox.SelectionStart = 3;
                }
                else if (int.Parse(GameSettingsRecoilControlsTriggerRateTextBox.Text) < 1)
                {
                    rateValue = 1;
                    GameSettingsRecoilControlsTriggerRateTextBox.Text = "1";
                    GameSettingsRecoilControlsTriggerRateTextBox.SelectionStart = 1;
                }

                GameSettingsRecoilControlsTriggerRateTrackBar.Value = rateValue;
            }
            catch (Exception ex)
            {
                // Empty or unparsable text, or a value the bar rejects, leaves the bar at 1. The
                // text is still stored as typed.
                GameSettingsRecoilControlsTriggerRateTrackBar.Value = 1;
            }

            SelectedRecoilControls selectedRecoilControls = getSelectedRecoilControls();
            if (selectedRecoilControls.recoilControls != null)
            {
                selectedRecoilControls.recoilControls.trigger.rate = GameSettingsRecoilControlsTriggerRateTextBox.Text;
            }

            saveMameGameSettings();

        }
    }

}
