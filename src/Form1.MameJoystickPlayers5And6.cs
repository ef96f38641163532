/*
 * Handles the MAME joystick binding controls for players five and six on the main form. Clicking a
 * binding text box does three things in order. It calls getJoystickCapture with the player, a
 * control label and the player's combo box text. It shows the captured string in that box. It then
 * passes the string through MapJoystickToMame.mapToMameKeys and stores the first two results, as
 * primary and secondary, in the player's joystick section of the shared controllerSettings object
 * before calling saveMameControllerSettings. The Clear All and Load Defaults buttons first show a
 * ResetController dialog. Only when getResponse returns true do they rewrite that player's text
 * boxes and joystick fields together, then save once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.DirectInput;
using Microsoft.Win32;
using System.Management;
using System.Net.NetworkInformation;
using MessageBox = System.Windows.Forms.MessageBox;
using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;

namespace BranoLix_v2_Pro_Utility
{
    // Main Window
    public partial class Form1 : Form
    {
        #region Mame Auto Config

        // Player 5
        private void MameAutoConfigJoystickPlayer5DownTextBox_Click(object sender, EventArgs e)
        {
            // Runs the capture for player five's Down binding. The third argument is whatever text
            // the player-five combo box holds at the moment of the click, so a different combo box
            // selection changes what every later capture for this player receives.
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Down", MameAutoConfigJoystickPlayer5ComboBox.Text);
            // The text box is updated only when the capture is neither null nor empty, so such a
            // result leaves the previous label on screen instead of blanking it.
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5DownTextBox.Text = buttonValues.captureButton;
            }

            // This test excludes only the empty string. An empty capture leaves the text box,
            // controllerSettings and saved settings untouched. A null capture skips the text box
            // above but still goes on to the mapping and save below.
            if (buttonValues.captureButton != "")
            {
                // A new mapper is created on every click. The local variable has the same name as
                // its class, so the call on the next line goes through this instance.
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                // Only indexes 0 and 1 of the returned array are read, so it must hold at least
                // two elements. A shorter array throws IndexOutOfRangeException here, after the
                // text box has changed but before any setting is stored or saved.
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                // Index 0 becomes the primary down setting and index 1 the secondary down_2
                // setting. Both pass through convertMameButtonDashesToNull first, so what is
                // stored is that method's result, not the raw mapper string.
                controllerSettings.player5.joystick.down = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player5.joystick.down_2 = convertMameButtonDashesToNull(mameKeys[1]);
                // The save runs after both fields are assigned, so one call persists the new
                // primary and secondary together.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player five's Left direction with the same capture, map and save steps as Down.
        /// The label "Left" is the only argument that differs from the other player-five capture
        /// calls.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5LeftTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Left", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                // The box shows the raw captured string, while the settings receive the mapped
                // MAME keys, so display and stored value are two forms of the same binding.
                MameAutoConfigJoystickPlayer5LeftTextBox.Text = buttonValues.captureButton;
            }
            // An empty capture ends the handler here with nothing changed or saved.
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                // mameKeys[0] feeds left and mameKeys[1] feeds left_2. Swapping the indexes would
                // swap the primary and secondary bindings in the saved settings.
                controllerSettings.player5.joystick.left = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player5.joystick.left_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player five's Right direction. Apart from the label "Right", the target text box
        /// and the right/right_2 fields, the steps match the other direction handlers.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5RightTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Right", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5RightTextBox.Text = buttonValues.captureButton;
            }
            // As with the other handlers, a null capture gets past this test while an empty one
            // does not.
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                // right takes the first mapped key and right_2 the second, each converted before
                // storing.
                controllerSettings.player5.joystick.right = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player5.joystick.right_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Button handlers follow the same flow. Here the label "Button 1" is passed and the mapped
        /// keys land in button1 and button1_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5Button1TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Button 1", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5Button1TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                // Both slots are overwritten on every non-empty capture. A capture that maps to a
                // single usable key still replaces any earlier button1_2 with whatever index 1
                // converts to.
                controllerSettings.player5.joystick.button1 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player5.joystick.button1_2 = convertMameButtonDashesToNull(mameKeys[1]);
                // Each click saves immediately, so binding several controls one after another
                // writes the settings once per control.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Captures under the label "Button 2" and stores into button2 and button2_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5Button2TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Button 2", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5Button2TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                // If this call throws, the text box has already been updated above but
                // controllerSettings has not, leaving the display ahead of the stored settings.
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player5.joystick.button2 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player5.joystick.button2_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Captures under the label "Button 3" and stores into button3 and button3_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5Button3TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Button 3", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5Button3TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player5.joystick.button3 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player5.joystick.button3_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Captures under the label "Button 4" and stores into button4 and button4_2. Load Defaults
        /// gives this button no secondary code.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5Button4TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Button 4", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5Button4TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player5.joystick.button4 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player5.joystick.button4_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Captures under the label "Button 5". Load Defaults gives pedal 1 the same codes as this
        /// button, but this handler writes only button5 and button5_2, so pedal1 keeps whatever
        /// value it had.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5Button5TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Button 5", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5Button5TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player5.joystick.button5 = convertMameButtonDashesToNull(mameKeys[0]);
                // The secondary slot is where Load Defaults puts the positive Z-axis switch. A
                // capture here replaces it with the converted second mapped key.
                controllerSettings.player5.joystick.button5_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Captures under the label "Button 6". Its default codes are also given to pedal 2, yet
        /// only button6 and button6_2 change here, and pedal2 is left alone.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5Button6TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Button 6", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5Button6TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player5.joystick.button6 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player5.joystick.button6_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Captures under the label "Start" and stores into start and start_2. Load Defaults binds
        /// this control to button 8 with no secondary.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5StartTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Start", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5StartTextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player5.joystick.start = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player5.joystick.start_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Captures under the label "Coin" and stores into coin and coin_2. Load Defaults binds
        /// this control to button 7 with no secondary.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5CoinTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Five, "Coin", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5CoinTextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player5.joystick.coin = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player5.joystick.coin_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Asks for confirmation through a ResetController dialog opened in "Clear All" mode for
        /// player five's joystick, then blanks every binding of that player.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5ClearAllButton_Click(object sender, EventArgs e)
        {
            ResetController resetController = new ResetController(Players.Five, "Clear All", "Joystick");
            // Location is honoured only with a manual start position, so this must be set before
            // the Location line for the offset to apply.
            resetController.StartPosition = FormStartPosition.Manual;
            // Places the dialog 180 pixels right of and 80 below the main form's top-left corner.
            // For example, a form at (100, 50) puts the dialog at (280, 130).
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            // ShowDialog is modal and blocks until the dialog closes, so getResponse below reads
            // the user's final choice.
            resetController.ShowDialog();
            bool okCancel = resetController.getResponse();
            // On false nothing below runs, and text boxes, settings and saved settings all stay as
            // they were.
            if (okCancel)
            {
                // All 14 text boxes, the two pedal boxes included, show the eight-dash
                // placeholder.
                MameAutoConfigJoystickPlayer5UpTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5DownTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5LeftTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5RightTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5Button1TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5Button2TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5Button3TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5Button4TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5Button5TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5Button6TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5StartTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5CoinTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5Pedal1TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer5Pedal2TextBox.Text = "--------";
                // All 28 joystick fields are set to null. This first group holds the primaries
                // plus pedal1_2, and the group after the blank line holds the secondaries plus
                // pedal2, so together they clear both slots of every control.
                controllerSettings.player5.joystick.up = null;
                controllerSettings.player5.joystick.down = null;
                controllerSettings.player5.joystick.left = null;
                controllerSettings.player5.joystick.right = null;
                controllerSettings.player5.joystick.button1 = null;
                controllerSettings.player5.joystick.button2 = null;
                controllerSettings.player5.joystick.button3 = null;
                controllerSettings.player5.joystick.button4 = null;
                controllerSettings.player5.joystick.button5 = null;
                controllerSettings.player5.joystick.button6 = null;
                controllerSettings.player5.joystick.start = null;
                controllerSettings.player5.joystick.coin = null;
                controllerSettings.player5.joystick.pedal1 = null;
                controllerSettings.player5.joystick.pedal1_2 = null;

                controllerSettings.player5.joystick.up_2 = null;
                controllerSettings.player5.joystick.down_2 = null;
                controllerSettings.player5.joystick.left_2 = null;
                controllerSettings.player5.joystick.right_2 = null;
                controllerSettings.player5.joystick.button1_2 = null;
                controllerSettings.player5.joystick.button2_2 = null;
                controllerSettings.player5.joystick.button3_2 = null;              
                controllerSettings.player5.joystick.button4_2 = null;
                controllerSettings.player5.joystick.button5_2 = null;
                controllerSettings.player5.joystick.button6_2 = null;
                controllerSettings.player5.joystick.start_2 = null;
                controllerSettings.player5.joystick.coin_2 = null;
                controllerSettings.player5.joystick.pedal2 = null;
                controllerSettings.player5.joystick.pedal2_2 = null;
                // A single save after every field is nulled persists the cleared state in one
                // write.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Shows the same confirmation dialog in "Load Default" mode. On true, it writes a fixed
        /// default layout into both the text boxes and the settings, bypassing capture and mapping.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5LoadDefaultsButton_Click(object sender, EventArgs e)
        {
            ResetController resetController = new ResetController(Players.Five, "Load Default", "Joystick");
            resetController.StartPosition = FormStartPosition.Manual;
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetController.ShowDialog();
            bool okCancel = resetController.getResponse();
            // As with Clear All, a false response leaves everything unchanged.
            if (okCancel)
            {
                // Each display label pairs with the stored codes below. A comma-separated label
                // such as "UP,H1_UP" goes with a primary and a secondary code. A single label such
                // as "BUT_1" goes with a null secondary.
                MameAutoConfigJoystickPlayer5UpTextBox.Text = "UP,H1_UP";
                MameAutoConfigJoystickPlayer5DownTextBox.Text = "DWN,H1_DWN";
                MameAutoConfigJoystickPlayer5LeftTextBox.Text = "LFT,H1_LFT";
                MameAutoConfigJoystickPlayer5RightTextBox.Text = "RHT,H1_RHT";
                MameAutoConfigJoystickPlayer5Button1TextBox.Text = "BUT_1";
                MameAutoConfigJoystickPlayer5Button2TextBox.Text = "BUT_2";
                MameAutoConfigJoystickPlayer5Button3TextBox.Text = "BUT_3";
                MameAutoConfigJoystickPlayer5Button4TextBox.Text = "BUT_4";
                MameAutoConfigJoystickPlayer5Button5TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer5Button6TextBox.Text = "BUT_6,Z-";
                // Start shows BUT_8 and Coin BUT_7, matching the BUTTON8 and BUTTON7 codes stored
                // for them below.
                MameAutoConfigJoystickPlayer5StartTextBox.Text = "BUT_8";
                MameAutoConfigJoystickPlayer5CoinTextBox.Text = "BUT_7";
                // The pedal labels repeat those of Button 5 and Button 6, because the defaults
                // give the pedals the same code pairs as those buttons.
                MameAutoConfigJoystickPlayer5Pedal1TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer5Pedal2TextBox.Text = "BUT_6,Z-";

                // Defaults are written as literal JOYCODE strings. They do not pass through
                // MapJoystickToMame or convertMameButtonDashesToNull, so each is stored exactly as
                // written, including its # character.
                controllerSettings.player5.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
                // Each direction pairs an axis switch code in its primary slot with a hat switch
                // code in its secondary slot.
                controllerSettings.player5.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
                controllerSettings.player5.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
                controllerSettings.player5.joystick.down_2 = "JOYCODE_#_HATSWITCHD";
                controllerSettings.player5.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
                controllerSettings.player5.joystick.left_2 = "JOYCODE_#_HATSWITCHL"; 
                controllerSettings.player5.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
                controllerSettings.player5.joystick.right_2 = "JOYCODE_#_HATSWITCHR";
                controllerSettings.player5.joystick.button1 = "JOYCODE_#_BUTTON1";
                // Buttons 1 to 4 have no secondary default, so their _2 fields are set to null,
                // clearing any value left by an earlier capture.
                controllerSettings.player5.joystick.button1_2 = null;
                controllerSettings.player5.joystick.button2 = "JOYCODE_#_BUTTON2";
                controllerSettings.player5.joystick.button2_2 = null;
                controllerSettings.player5.joystick.button3 = "JOYCODE_#_BUTTON3";
                controllerSettings.player5.joystick.button3_2 = null;              
                controllerSettings.player5.joystick.button4 = "JOYCODE_#_BUTTON4";
                controllerSettings.player5.joystick.button4_2 = null;
                controllerSettings.player5.joystick.button5 = "JOYCODE_#_BUTTON5";
                // Button 5 takes the positive Z-axis switch as its secondary, and button 6 below
                // takes the negative one.
                controllerSettings.player5.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player5.joystick.button6 = "JOYCODE_#_BUTTON6";
                controllerSettings.player5.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
                controllerSettings.player5.joystick.start = "JOYCODE_#_BUTTON8";
                controllerSettings.player5.joystick.start_2 = null;
                controllerSettings.player5.joystick.coin = "JOYCODE_#_BUTTON7";
                controllerSettings.player5.joystick.coin_2 = null;                
                // pedal1 and pedal1_2 copy button5's pair, and pedal2 and pedal2_2 copy button6's,
                // so after loading defaults the same codes are bound to both a button and a pedal.
                controllerSettings.player5.joystick.pedal1 = "JOYCODE_#_BUTTON5";
                controllerSettings.player5.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player5.joystick.pedal2 = "JOYCODE_#_BUTTON6";
                controllerSettings.player5.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
                // Saved once, after all 28 fields have their default values.
                saveMameControllerSettings();
            }
        }

        // Player 6
        private void MameAutoConfigJoystickPlayer6UpTextBox_Click(object sender, EventArgs e)
        {
            // Player six's handlers mirror player five's but read the player-six combo box and
            // write controllerSettings.player6. This one binds Up into up and up_2.
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Up", MameAutoConfigJoystickPlayer6ComboBox.Text);
            // A null or empty capture leaves the Up text box showing its previous text.
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6UpTextBox.Text = buttonValues.captureButton;
            }
            // An empty capture stops here with nothing changed. A null one continues to mapping
            // and saving.
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                // The returned array must have at least two elements, because both index 0 and
                // index 1 are read below.
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.up = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.up_2 = convertMameButtonDashesToNull(mameKeys[1]);
                // Both up fields are assigned before this save, so they are persisted together.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Down direction into down and down_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6DownTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Down", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6DownTextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.down = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.down_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Left direction into left and left_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6LeftTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Left", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6LeftTextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.left = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.left_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Right direction into right and right_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6RightTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Right", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6RightTextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.right = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.right_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Button 1 into button1 and button1_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6Button1TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Button 1", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6Button1TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.button1 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.button1_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Button 2 into button2 and button2_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6Button2TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Button 2", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6Button2TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.button2 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.button2_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Button 3 into button3 and button3_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6Button3TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Button 3", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6Button3TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.button3 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.button3_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Button 4 into button4 and button4_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6Button4TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Button 4", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6Button4TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.button4 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.button4_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Button 5 into button5 and button5_2. The pedal fields are not
        /// touched.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6Button5TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Button 5", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6Button5TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.button5 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.button5_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Button 6 into button6 and button6_2. The pedal fields are not
        /// touched.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6Button6TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Button 6", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6Button6TextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.button6 = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.button6_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Start into start and start_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6StartTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Start", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6StartTextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.start = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.start_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player six's Coin into coin and coin_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6CoinTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse buttonValues = getJoystickCapture(Players.Six, "Coin", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (buttonValues.captureButton != null && buttonValues.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6CoinTextBox.Text = buttonValues.captureButton;
            }
            if (buttonValues.captureButton != "")
            {
                MapJoystickToMame MapJoystickToMame = new MapJoystickToMame();
                String[] mameKeys = MapJoystickToMame.mapToMameKeys(buttonValues.captureButton);
                controllerSettings.player6.joystick.coin = convertMameButtonDashesToNull(mameKeys[0]);
                controllerSettings.player6.joystick.coin_2 = convertMameButtonDashesToNull(mameKeys[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player six's Clear All works like player five's. It uses the same dialog offset, the
        /// same 14 placeholders and the same 28 null fields, all applied to player six.
        /// </summary>
        private void MameAutoConfigJoystickPlayer6ClearAllButton_Click(object sender, EventArgs e)
        {
            ResetController resetController = new ResetController(Players.Six, "Clear All", "Joystick");
            resetController.StartPosition = FormStartPosition.Manual;
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            // Blocks until the user closes the confirmation dialog.
            resetController.ShowDialog();
            bool okCancel = resetController.getResponse();
            // A false response leaves player six's display and settings unchanged.
            if (okCancel)
            {
                MameAutoConfigJoystickPlayer6UpTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6DownTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6LeftTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6RightTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6Button1TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6Button2TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6Button3TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6Button4TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6Button5TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6Button6TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6StartTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6CoinTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6Pedal1TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer6Pedal2TextBox.Text = "--------";
                // Primaries plus pedal1_2 are cleared first, then the secondaries plus pedal2
                // after the blank line, covering both slots of every control.
                controllerSettings.player6.joystick.up = null;
                controllerSettings.player6.joystick.down = null;
                controllerSettings.player6.joystick.left = null;
                controllerSettings.player6.joystick.right = null;
                controllerSettings.player6.joystick.button1 = null;
                controllerSettings.player6.joystick.button2 = null;
                controllerSettings.player6.joystick.button3 = null;
                controllerSettings.player6.joystick.button4 = null;
                controllerSettings.player6.joystick.button5 = null;
                controllerSettings.player6.joystick.button6 = null;
                controllerSettings.player6.joystick.start = null;
                controllerSettings.player6.joystick.coin = null;
                controllerSettings.player6.joystick.pedal1 = null;
                controllerSettings.player6.joystick.pedal1_2 = null;

                controllerSettings.player6.joystick.up_2 = null;
                controllerSettings.player6.joystick.down_2 = null;
                controllerSettings.player6.joystick.left_2 = null;
                controllerSettings.player6.joystick.right_2 = null;
                controllerSettings.player6.joystick.button1_2 = null;
                controllerSettings.player6.joystick.button2_2 = null;
                controllerSettings.player6.joystick.button3_2 = null;
                controllerSettings.player6.joystick.button4_2 = null;
                controllerSettings.player6.joystick.button5_2 = null;
                controllerSettings.player6.joystick.button6_2 = null;
                controllerSettings.player6.joystick.start_2 = null;
                controllerSettings.player6.joystick.coin_2 = null;
                controllerSettings.player6.joystick.pedal2 = null;
                controllerSettings.player6.joystick.pedal2_2 = null;
                // One save persists the whole cleared player-six section.
                saveMameControllerSettings();
            }
        }
        #endregion
    }
}
