/*
 * Handles the trackball and spinner choices on the MAME auto-config tabs, writing each one into
 * the shared controllerSettings object and saving it at once with saveMameControllerSettings. A
 * device combo change is first checked against the same player's other device combo. An accepted
 * choice recolours the tab, enables or disables that tab's button, pedal and axis controls by the
 * result of DoesMouseExsist, stores the device name and path, saves, then calls
 * setMameControllerSettingsUi. A rejected choice restores the stored name and opens a modal
 * ResetController for that player. Button and pedal handlers store the key from
 * MapMouseToMame.mapToMameKey, and axis handlers store a single letter; these save but do not call
 * setMameControllerSettingsUi.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.DirectX.DirectInput;
using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Player two's trackball device selection. Exactly one branch runs: the first updates tab
        /// state and settings, the second undoes the selection and asks the user to reset.
        /// </summary>
        private void MameAutoConfigTrackballPlayer2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rule: a player's trackball and spinner may not show the same device unless one of
            // them is "Disabled". Example: both "Disabled" passes through the Disabled tests even
            // though the texts are equal. Both set to the same named device fails all three tests
            // and goes to the reset branch.
            if (MameAutoConfigTrackballPlayer2ComboBox.Text != MameAutoConfigSpinnerPlayer2ComboBox.Text ||
                MameAutoConfigTrackballPlayer2ComboBox.Text == "Disabled" ||
                MameAutoConfigSpinnerPlayer2ComboBox.Text == "Disabled")
            {
                // Gray is set before the presence check, so a tab left red by an earlier missing
                // device returns to gray when the new choice is found.
                MameAutoConfigTrackballPlayer2TabPage.BackColor = Color.Gray;
                // The check uses the displayed text. A false result disables every button and
                // pedal combo on the tab and a true result enables them all, so these controls
                // follow the device on every change.
                if (!DoesMouseExsist(MameAutoConfigTrackballPlayer2ComboBox.Text))
                {
                    // Disabling these combos leaves their selections and the stored button and
                    // pedal values as they were; nothing in this handler clears them.
                    MameAutoConfigTrackballPlayer2Button1ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer2Button2ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer2Button3ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer2Button4ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer2Pedal1ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer2Pedal2ComboBox.Enabled = false;
                    // Only a named device that was not found turns the tab red. "Disabled" that
                    // fails the check keeps the gray tab but still has its combos disabled.
                    if (MameAutoConfigTrackballPlayer2ComboBox.Text != "Disabled")
                    {
                        MameAutoConfigTrackballPlayer2TabPage.BackColor = Color.Red;
                    }
                }
                else
                {
                    MameAutoConfigTrackballPlayer2Button1ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer2Button2ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer2Button3ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer2Button4ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer2Pedal1ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer2Pedal2ComboBox.Enabled = true;
                }
                // The name is taken from SelectedItem through convertMameButtonDashesToNull, while
                // the tests above read Text. The path lookup on the next line reads this stored
                // name, so these assignments must stay in this order.
                controllerSettings.player2.trackball.controller.name = convertMameButtonDashesToNull(MameAutoConfigTrackballPlayer2ComboBox.SelectedItem);
                String controllerPath = getMameAutoConfigMouseController(controllerSettings.player2.trackball.controller.name).path;
                // Name and path are stored together, so the saved settings hold both for this
                // trackball slot.
                controllerSettings.player2.trackball.controller.path = controllerPath;
                // Saving comes before the refresh call, so the stored settings already hold the
                // new name and path when setMameControllerSettingsUi runs.
                saveMameControllerSettings();
                setMameControllerSettingsUi();
            }
            else
            {
                // Assigning SelectedItem raises SelectedIndexChanged again when the index changes.
                // The handler therefore re-enters with the stored name and runs its checks on that
                // value before the dialog below opens.
                MameAutoConfigTrackballPlayer2ComboBox.SelectedItem = controllerSettings.player2.trackball.controller.name;
                // StartPosition must be Manual for the Location given here to take effect. The
                // dialog sits 180 pixels right of and 80 below this form's corner, so a form at
                // (100, 50) puts it at (280, 130). ShowDialog blocks until the dialog closes.
                new ResetController(Players.Two)
                {
                    StartPosition = FormStartPosition.Manual,
                    Location = new Point(Location.X + 180, Location.Y + 80)
                }.ShowDialog();
            }
        }
        
        /// <summary>
        /// Player three's trackball selection, following the player-two logic but checked against
        /// player three's spinner combo and writing player three's trackball settings.
        /// </summary>
        private void MameAutoConfigTrackballPlayer3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with player two, equal trackball and spinner texts are rejected unless one of
            // them is "Disabled".
            if (MameAutoConfigTrackballPlayer3ComboBox.Text != MameAutoConfigSpinnerPlayer3ComboBox.Text ||
                MameAutoConfigTrackballPlayer3ComboBox.Text == "Disabled" ||
                MameAutoConfigSpinnerPlayer3ComboBox.Text == "Disabled")
            {
                MameAutoConfigTrackballPlayer3TabPage.BackColor = Color.Gray;
                // Found device: gray tab, controls enabled. Missing named device: red tab,
                // controls disabled. "Disabled" failing the check: gray tab, controls disabled.
                if (!DoesMouseExsist(MameAutoConfigTrackballPlayer3ComboBox.Text))
                {
                    MameAutoConfigTrackballPlayer3Button1ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer3Button2ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer3Button3ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer3Button4ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer3Pedal1ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer3Pedal2ComboBox.Enabled = false;
                    if (MameAutoConfigTrackballPlayer3ComboBox.Text != "Disabled")
                    {
                        MameAutoConfigTrackballPlayer3TabPage.BackColor = Color.Red;
                    }
                }
                else
                {
                    MameAutoConfigTrackballPlayer3Button1ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer3Button2ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer3Button3ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer3Button4ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer3Pedal1ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer3Pedal2ComboBox.Enabled = true;
                }
                // The stored name feeds the path lookup on the next line, so it is assigned first.
                controllerSettings.player3.trackball.controller.name = convertMameButtonDashesToNull(MameAutoConfigTrackballPlayer3ComboBox.SelectedItem);
                String controllerPath = getMameAutoConfigMouseController(controllerSettings.player3.trackball.controller.name).path;
                controllerSettings.player3.trackball.controller.path = controllerPath;
                saveMameControllerSettings();
                setMameControllerSettingsUi();
            }
            else
            {
                // Setting SelectedItem can re-enter this handler with the restored name before the
                // dialog appears.
                MameAutoConfigTrackballPlayer3ComboBox.SelectedItem = controllerSettings.player3.trackball.controller.name;
                // Players.Three selects which player the dialog concerns. The placement follows
                // the same 180 and 80 pixel offset from this form as the other reset dialogs.
                new ResetController(Players.Three)
                {
                    StartPosition = FormStartPosition.Manual,
                    Location = new Point(Location.X + 180, Location.Y + 80)
                }.ShowDialog();
            }
        }
        
        /// <summary>
        /// Player one's spinner selection, checked against player one's trackball combo. Beyond the
        /// trackball pattern, it also switches the X, Y and Z axis radio buttons with the device's
        /// presence.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule from the spinner side. Choosing a device already shown on player one's
            // trackball, with neither combo "Disabled", leads to the reset branch.
            if (MameAutoConfigTrackballPlayer1ComboBox.Text != MameAutoConfigSpinnerPlayer1ComboBox.Text ||
                MameAutoConfigTrackballPlayer1ComboBox.Text == "Disabled" || 
                MameAutoConfigSpinnerPlayer1ComboBox.Text == "Disabled") 
            {
                // Reset to gray first, so only the missing-device case below leaves the tab red.
                MameAutoConfigSpinnerPlayer1TabPage.BackColor = Color.Gray;
                if (!DoesMouseExsist(MameAutoConfigSpinnerPlayer1ComboBox.Text))
                {
                    MameAutoConfigSpinnerPlayer1Button1ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer1Button2ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer1Button3ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer1Button4ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer1Pedal1ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer1Pedal2ComboBox.Enabled = false;
                    // The axis radios are disabled with the combos, so no axis can be picked for a
                    // device that was not found. The stored axis value is left unchanged.
                    MameAutoConfigSpinnerXPlayer1RadioButton.Enabled = false;
                    MameAutoConfigSpinnerYPlayer1RadioButton.Enabled = false;
                    MameAutoConfigSpinnerZPlayer1RadioButton.Enabled = false;
                    // A missing named device gets a red tab; "Disabled" keeps the gray set above.
                    if (MameAutoConfigSpinnerPlayer1ComboBox.Text != "Disabled")
                    {
                        MameAutoConfigSpinnerPlayer1TabPage.BackColor = Color.Red;
                    }
                }
                else
                {
                    MameAutoConfigSpinnerPlayer1Button1ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer1Button2ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer1Button3ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer1Button4ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer1Pedal1ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer1Pedal2ComboBox.Enabled = true;
                    // With the device found, the axis radios come back together with the button
                    // and pedal combos.
                    MameAutoConfigSpinnerXPlayer1RadioButton.Enabled = true;
                    MameAutoConfigSpinnerYPlayer1RadioButton.Enabled = true;
                    MameAutoConfigSpinnerZPlayer1RadioButton.Enabled = true;
                }
                // The spinner name is stored before the path lookup that reads it. Both then go to
                // player one's spinner controller entry.
                controllerSettings.player1.spinner.controller.name = convertMameButtonDashesToNull(MameAutoConfigSpinnerPlayer1ComboBox.SelectedItem);
                String controllerPath = getMameAutoConfigMouseController(controllerSettings.player1.spinner.controller.name).path;
                controllerSettings.player1.spinner.controller.path = controllerPath;
                // Settings are saved before the UI refresh call, matching the trackball handlers.
                saveMameControllerSettings();
                setMameControllerSettingsUi();
            }
            else
            {
                // Restores the previously stored spinner name. If the index changes, the
                // assignment raises this event again before the dialog opens.
                MameAutoConfigSpinnerPlayer1ComboBox.SelectedItem = controllerSettings.player1.spinner.controller.name;
                // Opens the reset dialog for player one at the same fixed offset from this form
                // and waits for it to close.
                new ResetController(Players.One)
                {
                    StartPosition = FormStartPosition.Manual,
                    Location = new Point(Location.X + 180, Location.Y + 80)
                }.ShowDialog();
            }
        }
        
        /// <summary>
        /// Player two's spinner selection, mirroring the player-one spinner handler against player
        /// two's trackball combo.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This matches the test in the player-two trackball handler, so both combos enforce
            // the same pairing rule whichever one is changed.
            if (MameAutoConfigTrackballPlayer2ComboBox.Text != MameAutoConfigSpinnerPlayer2ComboBox.Text ||
                MameAutoConfigTrackballPlayer2ComboBox.Text == "Disabled" ||
                MameAutoConfigSpinnerPlayer2ComboBox.Text == "Disabled") 
            {
                MameAutoConfigSpinnerPlayer2TabPage.BackColor = Color.Gray;
                if (!DoesMouseExsist(MameAutoConfigSpinnerPlayer2ComboBox.Text))
                {
                    MameAutoConfigSpinnerPlayer2Button1ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer2Button2ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer2Button3ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer2Button4ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer2Pedal1ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer2Pedal2ComboBox.Enabled = false;
                    // The axis radios follow the same enable state as the button and pedal combos.
                    MameAutoConfigSpinnerXPlayer2RadioButton.Enabled = false;
                    MameAutoConfigSpinnerYPlayer2RadioButton.Enabled = false;
                    MameAutoConfigSpinnerZPlayer2RadioButton.Enabled = false;
                    if (MameAutoConfigSpinnerPlayer2ComboBox.Text != "Disabled")
                    {
                        MameAutoConfigSpinnerPlayer2TabPage.BackColor = Color.Red;
                    }
                }
                else
                {
                    MameAutoConfigSpinnerPlayer2Button1ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer2Button2ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer2Button3ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer2Button4ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer2Pedal1ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer2Pedal2ComboBox.Enabled = true;
                    MameAutoConfigSpinnerXPlayer2RadioButton.Enabled = true;
                    MameAutoConfigSpinnerYPlayer2RadioButton.Enabled = true;
                    MameAutoConfigSpinnerZPlayer2RadioButton.Enabled = true;
                }

                // The name first, then the path looked up from it, both into player two's spinner
                // entry.
                controllerSettings.player2.spinner.controller.name = convertMameButtonDashesToNull(MameAutoConfigSpinnerPlayer2ComboBox.SelectedItem);
                String controllerPath = getMameAutoConfigMouseController(controllerSettings.player2.spinner.controller.name).path;
                controllerSettings.player2.spinner.controller.path = controllerPath;
                // Save, then call setMameControllerSettingsUi; this order is the same in every
                // device handler here.
                saveMameControllerSettings();
                setMameControllerSettingsUi();
            }
            else
            {
                // Putting back the stored name can re-run this handler before the reset dialog
                // opens.
                MameAutoConfigSpinnerPlayer2ComboBox.SelectedItem = controllerSettings.player2.spinner.controller.name;
                new ResetController(Players.Two)
                {
                    StartPosition = FormStartPosition.Manual,
                    Location = new Point(Location.X + 180, Location.Y + 80)
                }.ShowDialog();
            }
        }
        
        /// <summary>
        /// Player three's spinner selection, using the same accept and reject flow as the other
        /// spinner handlers.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rejected only when both combos show the same text and neither is "Disabled".
            if (MameAutoConfigTrackballPlayer3ComboBox.Text != MameAutoConfigSpinnerPlayer3ComboBox.Text ||
               MameAutoConfigTrackballPlayer3ComboBox.Text == "Disabled" ||
               MameAutoConfigSpinnerPlayer3ComboBox.Text == "Disabled")
            {
                MameAutoConfigSpinnerPlayer3TabPage.BackColor = Color.Gray;
                // The spinner combo's own text decides whether the nine dependent controls below
                // are enabled.
                if (!DoesMouseExsist(MameAutoConfigSpinnerPlayer3ComboBox.Text))
                {
                    MameAutoConfigSpinnerPlayer3Button1ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer3Button2ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer3Button3ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer3Button4ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer3Pedal1ComboBox.Enabled = false;
                    MameAutoConfigSpinnerPlayer3Pedal2ComboBox.Enabled = false;
                    MameAutoConfigSpinnerXPlayer3RadioButton.Enabled = false;
                    MameAutoConfigSpinnerYPlayer3RadioButton.Enabled = false;
                    MameAutoConfigSpinnerZPlayer3RadioButton.Enabled = false;
                    // The red tab marks a named spinner device that was not found.
                    if (MameAutoConfigSpinnerPlayer3ComboBox.Text != "Disabled")
                    {
                        MameAutoConfigSpinnerPlayer3TabPage.BackColor = Color.Red;
                    }
                }
                else
                {
                    MameAutoConfigSpinnerPlayer3Button1ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer3Button2ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer3Button3ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer3Button4ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer3Pedal1ComboBox.Enabled = true;
                    MameAutoConfigSpinnerPlayer3Pedal2ComboBox.Enabled = true;
                    MameAutoConfigSpinnerXPlayer3RadioButton.Enabled = true;
                    MameAutoConfigSpinnerYPlayer3RadioButton.Enabled = true;
                    MameAutoConfigSpinnerZPlayer3RadioButton.Enabled = true;
                }

                // The stored name drives the path lookup, so the two assignments must stay in this
                // order.
                controllerSettings.player3.spinner.controller.name = convertMameButtonDashesToNull(MameAutoConfigSpinnerPlayer3ComboBox.SelectedItem);
                String controllerPath = getMameAutoConfigMouseController(controllerSettings.player3.spinner.controller.name).path;
                controllerSettings.player3.spinner.controller.path = controllerPath;
                saveMameControllerSettings();
                setMameControllerSettingsUi();
            }
            else
            {
                // The selection reverts to the stored name, which can re-enter this handler,
                // before the player-three reset dialog opens.
                MameAutoConfigSpinnerPlayer3ComboBox.SelectedItem = controllerSettings.player3.spinner.controller.name;
                new ResetController(Players.Three)
                {
                    StartPosition = FormStartPosition.Manual,
                    Location = new Point(Location.X + 180, Location.Y + 80)
                }.ShowDialog();
            }
        }
        
        /// <summary>
        /// Button and pedal handlers all follow one pattern: translate the displayed entry to a
        /// MAME key, pass it through convertMameButtonDashesToNull, store it in one field and save.
        /// They do not call setMameControllerSettingsUi.
        /// </summary>
        private void MameAutoConfigTrackballPlayer1Button1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            // The combo must have a selected item: a null SelectedItem makes the ToString call
            // throw. The displayed text is what mapToMameKey receives.
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer1Button1ComboBox.SelectedItem.ToString());
            // The stored value is the result of convertMameButtonDashesToNull on the mapped key,
            // not the mapped key itself.
            controllerSettings.player1.trackball.button1 = convertMameButtonDashesToNull(mameKey);
            // Saved right away, so each single change is persisted without a separate apply step.
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player one trackball button 2. Same map, convert, store and save pattern, writing
        /// button2.
        /// </summary>
        private void MameAutoConfigTrackballPlayer1Button2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer1Button2ComboBox.SelectedItem.ToString());
            controllerSettings.player1.trackball.button2 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player one trackball button 3, written to button3.
        /// </summary>
        private void MameAutoConfigTrackballPlayer1Button3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer1Button3ComboBox.SelectedItem.ToString());
            controllerSettings.player1.trackball.button3 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player one trackball button 4, written to button4.
        /// </summary>
        private void MameAutoConfigTrackballPlayer1Button4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer1Button4ComboBox.SelectedItem.ToString());
            controllerSettings.player1.trackball.button4 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player one trackball pedal 1. Pedals use the same mapToMameKey mapping as buttons.
        /// </summary>
        private void MameAutoConfigTrackballPlayer1Pedal1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer1Pedal1ComboBox.SelectedItem.ToString());
            controllerSettings.player1.trackball.pedal1 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player one trackball pedal 2, written to pedal2.
        /// </summary>
        private void MameAutoConfigTrackballPlayer1Pedal2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer1Pedal2ComboBox.SelectedItem.ToString());
            controllerSettings.player1.trackball.pedal2 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player two trackball button 1. Selections can be stored here only while the combo is
        /// enabled, which the device handler sets from DoesMouseExsist.
        /// </summary>
        private void MameAutoConfigTrackballPlayer2Button1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer2Button1ComboBox.SelectedItem.ToString());
            controllerSettings.player2.trackball.button1 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player two trackball button 2, written to button2.
        /// </summary>
        private void MameAutoConfigTrackballPlayer2Button2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer2Button2ComboBox.SelectedItem.ToString());
            controllerSettings.player2.trackball.button2 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player two trackball button 3, written to button3.
        /// </summary>
        private void MameAutoConfigTrackballPlayer2Button3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer2Button3ComboBox.SelectedItem.ToString());
            controllerSettings.player2.trackball.button3 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player two trackball button 4, written to button4.
        /// </summary>
        private void MameAutoConfigTrackballPlayer2Button4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer2Button4ComboBox.SelectedItem.ToString());
            controllerSettings.player2.trackball.button4 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player two trackball pedal 1, written to pedal1.
        /// </summary>
        private void MameAutoConfigTrackballPlayer2Pedal1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer2Pedal1ComboBox.SelectedItem.ToString());
            controllerSettings.player2.trackball.pedal1 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player two trackball pedal 2, written to pedal2.
        /// </summary>
        private void MameAutoConfigTrackballPlayer2Pedal2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer2Pedal2ComboBox.SelectedItem.ToString());
            controllerSettings.player2.trackball.pedal2 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player three trackball button 1, written to button1 of player three's trackball.
        /// </summary>
        private void MameAutoConfigTrackballPlayer3Button1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer3Button1ComboBox.SelectedItem.ToString());
            controllerSettings.player3.trackball.button1 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player three trackball button 2, written to button2.
        /// </summary>
        private void MameAutoConfigTrackballPlayer3Button2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer3Button2ComboBox.SelectedItem.ToString());
            controllerSettings.player3.trackball.button2 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player three trackball button 3, written to button3.
        /// </summary>
        private void MameAutoConfigTrackballPlayer3Button3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer3Button3ComboBox.SelectedItem.ToString());
            controllerSettings.player3.trackball.button3 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player three trackball button 4, written to button4.
        /// </summary>
        private void MameAutoConfigTrackballPlayer3Button4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer3Button4ComboBox.SelectedItem.ToString());
            controllerSettings.player3.trackball.button4 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player three trackball pedal 1, written to pedal1.
        /// </summary>
        private void MameAutoConfigTrackballPlayer3Pedal1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer3Pedal1ComboBox.SelectedItem.ToString());
            controllerSettings.player3.trackball.pedal1 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player three trackball pedal 2, written to pedal2.
        /// </summary>
        private void MameAutoConfigTrackballPlayer3Pedal2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigTrackballPlayer3Pedal2ComboBox.SelectedItem.ToString());
            controllerSettings.player3.trackball.pedal2 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// CheckedChanged fires when a radio button is unchecked as well as when it is checked, and
        /// these handlers do not test Checked. Switching axes therefore runs two handlers and saves
        /// twice. The stored letter is whichever of the pair fires last.
        /// </summary>
        private void MameAutoConfigSpinnerXPlayer1RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The axis is kept as a one-letter string, "X", "Y" or "Z", one per radio button.
            controllerSettings.player1.spinner.axis = "X";
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Y axis for player one's spinner, written and saved like the X handler.
        /// </summary>
        private void MameAutoConfigSpinnerYPlayer1RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.player1.spinner.axis = "Y";
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Z axis for player one's spinner. Because Checked is not tested, this can also fire when
        /// Z is being unchecked.
        /// </summary>
        private void MameAutoConfigSpinnerZPlayer1RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.player1.spinner.axis = "Z";
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player one spinner button 1. The spinner settings have the same button and pedal fields
        /// as the trackball settings and are filled the same way.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer1Button1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new mapper is made per call, so no mapping state carries over between handlers.
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigSpinnerPlayer1Button1ComboBox.SelectedItem.ToString());
            controllerSettings.player1.spinner.button1 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player one spinner button 2, written to button2.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer1Button2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigSpinnerPlayer1Button2ComboBox.SelectedItem.ToString());
            controllerSettings.player1.spinner.button2 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player one spinner button 3, written to button3.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer1Button3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigSpinnerPlayer1Button3ComboBox.SelectedItem.ToString());
            controllerSettings.player1.spinner.button3 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player one spinner button 4, written to button4.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer1Button4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigSpinnerPlayer1Button4ComboBox.SelectedItem.ToString());
            controllerSettings.player1.spinner.button4 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player one spinner pedal 1, written to pedal1.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer1Pedal1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigSpinnerPlayer1Pedal1ComboBox.SelectedItem.ToString());
            controllerSettings.player1.spinner.pedal1 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player one spinner pedal 2, written to pedal2.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer1Pedal2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigSpinnerPlayer1Pedal2ComboBox.SelectedItem.ToString());
            controllerSettings.player1.spinner.pedal2 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// X axis for player two's spinner. The same unchecked-event behaviour as player one
        /// applies: a switch runs both affected handlers.
        /// </summary>
        private void MameAutoConfigSpinnerXPlayer2RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.player2.spinner.axis = "X";
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Y axis for player two's spinner.
        /// </summary>
        private void MameAutoConfigSpinnerYPlayer2RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.player2.spinner.axis = "Y";
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Z axis for player two's spinner.
        /// </summary>
        private void MameAutoConfigSpinnerZPlayer2RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            controllerSettings.player2.spinner.axis = "Z";
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player two spinner button 1. The selection must be non-null for the ToString call.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer2Button1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigSpinnerPlayer2Button1ComboBox.SelectedItem.ToString());
            controllerSettings.player2.spinner.button1 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
        
        /// <summary>
        /// Player two spinner button 2. The mapped key goes through convertMameButtonDashesToNull
        /// before it is stored.
        /// </summary>
        private void MameAutoConfigSpinnerPlayer2Button2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MapMouseToMame mouse = new MapMouseToMame();
            string mameKey = mouse.mapToMameKey(MameAutoConfigSpinnerPlayer2Button2ComboBox.SelectedItem.ToString());
            // Stored into player two's spinner settings and persisted by the save call that
            // follows.
            controllerSettings.player2.spinner.button2 = convertMameButtonDashesToNull(mameKey);
            saveMameControllerSettings();
        }
    }
}
