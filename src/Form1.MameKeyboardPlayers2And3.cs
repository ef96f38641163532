/*
 * Handles the MAME controller-mapping events on the main form: Player 1 joystick defaults, and
 * Player 2 and Player 3 keyboard bindings. Each per-control click handler captures a key with
 * getKeyboardCapture and shows the captured name in the clicked box. It then converts that name to
 * a MAME key code with MapKeyboardToMame, stores it in the matching field of the shared
 * controllerSettings object, and saves straight away. The Clear All and Load Defaults handlers
 * first ask for confirmation through a modal ResetController dialog, and change nothing unless it
 * answers true. Every handler writes both the text boxes and controllerSettings, then calls
 * saveMameControllerSettings, so the display, the in-memory settings and the saved settings stay
 * in step after each edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form

    {


        /// <summary>
        /// Resets every Player 1 joystick binding to a fixed default set once the user confirms.
        /// Both the visible labels and the stored JOYCODE strings are rewritten, then saved in a
        /// single call.
        /// </summary>
        private void MameAutoConfigJoystickPlayer1LoadDefaultsButton_Click(object sender, EventArgs e)
        {

            // ResetController is given the player, the action text and the device kind. Its answer
            // alone decides whether anything below runs.
            ResetController resetController = new ResetController(Players.One, "Load Default", "Joystick");
            resetController.StartPosition = FormStartPosition.Manual;
            // Location is honoured only because StartPosition is Manual. The dialog opens 180
            // pixels right of and 80 pixels below the form's top-left corner, so a form at (100,
            // 50) places it at (280, 130).
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            // ShowDialog blocks until the dialog closes, so getResponse on the next line reads the
            // user's final answer rather than a pending one.
            resetController.ShowDialog();
            bool response = resetController.getResponse();
            // Any answer other than true leaves the text boxes, controllerSettings and the saved
            // file exactly as they were.
            if (response == true)
            {
                // Each direction label shows the primary and alternate inputs separated by a
                // comma. This mirrors the field and _2 pair set below: UP,H1_UP corresponds to up
                // and up_2.
                MameAutoConfigJoystickPlayer1UpTextBox.Text = "UP,H1_UP";
                MameAutoConfigJoystickPlayer1DownTextBox.Text = "DWN,H1_DWN";
                MameAutoConfigJoystickPlayer1LeftTextBox.Text = "LFT,H1_LFT";
                MameAutoConfigJoystickPlayer1RightTextBox.Text = "RHT,H1_RHT";
                // Buttons 1 to 4 show one input only, which matches their _2 fields being set to
                // null below.
                MameAutoConfigJoystickPlayer1Button1TextBox.Text = "BUT_1";
                MameAutoConfigJoystickPlayer1Button2TextBox.Text = "BUT_2";
                MameAutoConfigJoystickPlayer1Button3TextBox.Text = "BUT_3";
                MameAutoConfigJoystickPlayer1Button4TextBox.Text = "BUT_4";
                // Buttons 5 and 6 also respond to the Z axis, so their labels add Z+ and Z- after
                // the button name.
                MameAutoConfigJoystickPlayer1Button5TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer1Button6TextBox.Text = "BUT_6,Z-";
                // Start maps to joystick button 8 and Coin to button 7, the reverse of their
                // numeric order. The labels and the settings below agree on this.
                MameAutoConfigJoystickPlayer1StartTextBox.Text = "BUT_8";
                MameAutoConfigJoystickPlayer1CoinTextBox.Text = "BUT_7";
                // The pedal labels repeat the Button 5 and Button 6 text because the pedals are
                // bound to exactly the same inputs.
                MameAutoConfigJoystickPlayer1Pedal1TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer1Pedal2TextBox.Text = "BUT_6,Z-";

                // The # in every JOYCODE string is stored literally; this handler never replaces
                // it with a joystick number.
                controllerSettings.player1.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
                // Each direction pairs an axis switch with a hat switch as its _2 alternate, so
                // either the stick or the hat can produce the move.
                controllerSettings.player1.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
                controllerSettings.player1.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
                controllerSettings.player1.joystick.down_2 = "JOYCODE_#_HATSWITCHD";
                controllerSettings.player1.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
                controllerSettings.player1.joystick.left_2 = "JOYCODE_#_HATSWITCHL";
                controllerSettings.player1.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
                controllerSettings.player1.joystick.right_2 = "JOYCODE_#_HATSWITCHR";
                controllerSettings.player1.joystick.button1 = "JOYCODE_#_BUTTON1";
                // null marks an unused alternate slot. The same null-for-unbound convention is
                // used by the keyboard Clear All handlers below.
                controllerSettings.player1.joystick.button1_2 = null;
                controllerSettings.player1.joystick.button2 = "JOYCODE_#_BUTTON2";
                controllerSettings.player1.joystick.button2_2 = null;
                controllerSettings.player1.joystick.button3 = "JOYCODE_#_BUTTON3";
                controllerSettings.player1.joystick.button3_2 = null;
                controllerSettings.player1.joystick.button4 = "JOYCODE_#_BUTTON4";
                controllerSettings.player1.joystick.button4_2 = null;
                controllerSettings.player1.joystick.button5 = "JOYCODE_#_BUTTON5";
                // The positive and negative Z-axis switches act as alternates for buttons 5 and 6,
                // matching the Z+ and Z- shown in the labels.
                controllerSettings.player1.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player1.joystick.button6 = "JOYCODE_#_BUTTON6";
                controllerSettings.player1.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
                // Start has no alternate, so start_2 is null; coin follows the same pattern.
                controllerSettings.player1.joystick.start = "JOYCODE_#_BUTTON8";
                controllerSettings.player1.joystick.start_2 = null;
                controllerSettings.player1.joystick.coin = "JOYCODE_#_BUTTON7";
                controllerSettings.player1.joystick.coin_2 = null;
                // The pedal fields copy button5/button5_2 and button6/button6_2 value for value.
                // After defaults load, one physical control drives both a button and a pedal.
                controllerSettings.player1.joystick.pedal1 = "JOYCODE_#_BUTTON5";
                controllerSettings.player1.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH"; ;
                controllerSettings.player1.joystick.pedal2 = "JOYCODE_#_BUTTON6";
                controllerSettings.player1.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH"; ;

                // A single save after all 28 primary and alternate fields are assigned writes the
                // complete default set at once.
                saveMameControllerSettings();
            }
        }


       

        /////  Mame Keyboard UI
        /////  Player 2

        private void MameAutoConfigKeyboardPlayer2UpTextBox_Click(object sender, EventArgs e)
        {
            // getKeyboardCapture receives the player and a readable control name. The text it
            // returns is the key name shown to the user, not yet a MAME code.
            string button = getKeyboardCapture(Players.Two, "Up");
            // The box changes only when a non-empty name came back, so a cancelled or empty
            // capture keeps the previous label visible.
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2UpTextBox.Text = button;
            }

            // An empty capture skips mapping and saving, so the stored binding and the file stay
            // as they were.
            if (button != "")
            {
                // A new mapper is created on each click. The box keeps the human-readable key
                // name, while controllerSettings receives the mapped MAME code.
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                // button is reassigned here. From this point it holds the mapped code, no longer
                // the text shown in the box.
                button = mapKeyboard.mapToMameKey(button);
                // convertMameButtonDashesToNull runs last, so what gets stored is whatever it
                // returns for the mapped code. This may differ from the mapped string.
                controllerSettings.player2.keyboard.up = convertMameButtonDashesToNull(button);
                // The save runs after each individual binding change, so edits persist without a
                // separate save step.
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2DownTextBox_Click(object sender, EventArgs e)
        {
            // The Down capture follows the same display, map, convert and save sequence as Up,
            // with the label Down.
            string button = getKeyboardCapture(Players.Two, "Down");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2DownTextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Only the down field of Player 2's keyboard settings changes; the other bindings
                // are left untouched.
                controllerSettings.player2.keyboard.down = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2LeftTextBox_Click(object sender, EventArgs e)
        {
            // The Left capture uses the label Left and otherwise repeats the Up sequence.
            string button = getKeyboardCapture(Players.Two, "Left");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2LeftTextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // The converted code replaces Player 2's left binding in memory before the save
                // below persists it.
                controllerSettings.player2.keyboard.left = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2RightTextBox_Click(object sender, EventArgs e)
        {
            // The Right capture uses the label Right; a non-empty result both relabels the box and
            // rebinds the control.
            string button = getKeyboardCapture(Players.Two, "Right");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2RightTextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Writes Player 2's right binding; a repeat click simply overwrites the previous
                // value.
                controllerSettings.player2.keyboard.right = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }


        private void MameAutoConfigKeyboardPlayer2Button1TextBox_Click(object sender, EventArgs e)
        {
            // Button capture handlers pass labels of the form "Button N" and follow the same
            // capture-then-map sequence as the directions.
            string button = getKeyboardCapture(Players.Two, "Button 1");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2Button1TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Stores the converted code in button1; the box above keeps the raw key name.
                controllerSettings.player2.keyboard.button1 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2Button2TextBox_Click(object sender, EventArgs e)
        {
            // The capture is labelled Button 2 for Player 2.
            string button = getKeyboardCapture(Players.Two, "Button 2");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2Button2TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // button2 receives the converted code. Player 2's pedal 1 default later shares
                // this key, S, but that link is not kept here: rebinding Button 2 leaves pedal1
                // unchanged.
                controllerSettings.player2.keyboard.button2 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2Button3TextBox_Click(object sender, EventArgs e)
        {
            // The capture is labelled Button 3 for Player 2.
            string button = getKeyboardCapture(Players.Two, "Button 3");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2Button3TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // button3 is overwritten independently of pedal2, even though the defaults give
                // both the key Q.
                controllerSettings.player2.keyboard.button3 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2Button4TextBox_Click(object sender, EventArgs e)
        {
            // The capture is labelled Button 4 for Player 2.
            string button = getKeyboardCapture(Players.Two, "Button 4");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2Button4TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Only button4 changes before the save.
                controllerSettings.player2.keyboard.button4 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2Button5TextBox_Click(object sender, EventArgs e)
        {
            // The capture is labelled Button 5 for Player 2.
            string button = getKeyboardCapture(Players.Two, "Button 5");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2Button5TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // The converted code goes into button5, then the whole settings object is saved.
                controllerSettings.player2.keyboard.button5 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2Button6TextBox_Click(object sender, EventArgs e)
        {
            // The capture is labelled Button 6 for Player 2.
            string button = getKeyboardCapture(Players.Two, "Button 6");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2Button6TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // The converted code goes into button6, then the settings are saved.
                controllerSettings.player2.keyboard.button6 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2StartTextBox_Click(object sender, EventArgs e)
        {
            // The Start capture for Player 2 passes the label Start.
            string button = getKeyboardCapture(Players.Two, "Start");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2StartTextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Player 2's start binding takes the mapped and converted key code.
                controllerSettings.player2.keyboard.start = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2CoinTextBox_Click(object sender, EventArgs e)
        {
            // The Coin capture for Player 2 passes the label Coin.
            string button = getKeyboardCapture(Players.Two, "Coin");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer2CoinTextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Player 2's coin binding takes the mapped and converted key code, and the save
                // follows immediately.
                controllerSettings.player2.keyboard.coin = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }


        /// <summary>
        /// Unbinds every Player 2 keyboard control, including both pedals, after the same
        /// confirmation dialog used by Load Defaults.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer2ClearAllButton_Click(object sender, EventArgs e)
        {
            // The "Clear All" and "Keyboard" arguments tell the dialog which action and device it
            // is confirming for Player 2.
            ResetController resetController = new ResetController(Players.Two, "Clear All", "Keyboard");
            resetController.StartPosition = FormStartPosition.Manual;
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetController.ShowDialog();
            bool response = resetController.getResponse();
            // Only an explicit true answer clears anything; closing the dialog another way keeps
            // all current bindings.
            if (response == true)
            {
                // The dashed text is the visible marker for an unbound control. Each box is paired
                // with a null setting below, so display and data agree.
                this.MameAutoConfigKeyboardPlayer2UpTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2DownTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2LeftTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2RightTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2Button1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2Button2TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2Button3TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2Button4TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2Button5TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2Button6TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2StartTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2CoinTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2Pedal1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer2Pedal2TextBox.Text = "--------";

                // null, not an empty string, is stored for each cleared binding, matching the
                // convention of the joystick defaults.
                controllerSettings.player2.keyboard.up = null;
                controllerSettings.player2.keyboard.down = null;
                controllerSettings.player2.keyboard.left = null;
                controllerSettings.player2.keyboard.right = null;
                controllerSettings.player2.keyboard.button1 = null;
                controllerSettings.player2.keyboard.button2 = null;
                controllerSettings.player2.keyboard.button3 = null;
                controllerSettings.player2.keyboard.button4 = null;
                controllerSettings.player2.keyboard.button5 = null;
                controllerSettings.player2.keyboard.button6 = null;
                controllerSettings.player2.keyboard.start = null;
                controllerSettings.player2.keyboard.coin = null;
                controllerSettings.player2.keyboard.pedal1 = null;
                controllerSettings.player2.keyboard.pedal2 = null;
                // Saves once after all fourteen fields are cleared, so the file never holds a
                // half-cleared layout from this handler.
                saveMameControllerSettings();

            }

        }

        /// <summary>
        /// Restores Player 2's default key layout after confirmation. Each label holds a bare key
        /// name, and the matching setting holds the KEYCODE_ form of the same key.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer2LoadDefaultsButton_Click(object sender, EventArgs e)
        {

            // The "Load Default" action text distinguishes this confirmation from the Clear All
            // one for the same player and device.
            ResetController resetController = new ResetController(Players.Two, "Load Default", "Keyboard");
            resetController.StartPosition = FormStartPosition.Manual;
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetController.ShowDialog();
            bool response = resetController.getResponse();
            if (response == true)
            {
                // Each label is the part of the matching KEYCODE_ value after the underscore; for
                // example, R pairs with KEYCODE_R below.
                this.MameAutoConfigKeyboardPlayer2UpTextBox.Text = "R";
                this.MameAutoConfigKeyboardPlayer2DownTextBox.Text = "F";
                this.MameAutoConfigKeyboardPlayer2LeftTextBox.Text = "D";
                this.MameAutoConfigKeyboardPlayer2RightTextBox.Text = "G";
                this.MameAutoConfigKeyboardPlayer2Button1TextBox.Text = "A";
                this.MameAutoConfigKeyboardPlayer2Button2TextBox.Text = "S";
                this.MameAutoConfigKeyboardPlayer2Button3TextBox.Text = "Q";
                this.MameAutoConfigKeyboardPlayer2Button4TextBox.Text = "W";
                this.MameAutoConfigKeyboardPlayer2Button5TextBox.Text = "E";
                this.MameAutoConfigKeyboardPlayer2Button6TextBox.Text = "H";
                // Start and Coin use the digit keys 2 and 6. Player 3's defaults use 3 and 7 in
                // the same roles.
                this.MameAutoConfigKeyboardPlayer2StartTextBox.Text = "2";
                this.MameAutoConfigKeyboardPlayer2CoinTextBox.Text = "6";
                // Pedal 1 and Pedal 2 reuse the keys of Button 2 (S) and Button 3 (Q), so a single
                // key press feeds both a button and a pedal.
                this.MameAutoConfigKeyboardPlayer2Pedal1TextBox.Text = "S";
                this.MameAutoConfigKeyboardPlayer2Pedal2TextBox.Text = "Q";

                // Unlike the joystick defaults, each keyboard control here gets one field and no
                // _2 alternate.
                controllerSettings.player2.keyboard.up = "KEYCODE_R";
                controllerSettings.player2.keyboard.down = "KEYCODE_F";
                controllerSettings.player2.keyboard.left = "KEYCODE_D";
                controllerSettings.player2.keyboard.right = "KEYCODE_G";
                controllerSettings.player2.keyboard.button1 = "KEYCODE_A";
                controllerSettings.player2.keyboard.button2 = "KEYCODE_S";
                controllerSettings.player2.keyboard.button3 = "KEYCODE_Q";
                controllerSettings.player2.keyboard.button4 = "KEYCODE_W";
                controllerSettings.player2.keyboard.button5 = "KEYCODE_E";
                controllerSettings.player2.keyboard.button6 = "KEYCODE_H";
                controllerSettings.player2.keyboard.start = "KEYCODE_2";
                controllerSettings.player2.keyboard.coin = "KEYCODE_6";
                controllerSettings.player2.keyboard.pedal1 = "KEYCODE_S";
                controllerSettings.player2.keyboard.pedal2 = "KEYCODE_Q";

                // One save after the full default set is assigned, as in the other bulk handlers.
                saveMameControllerSettings();

            }

        }


        /////  Mame Keyboard UI
        /////  Player 3

        private void MameAutoConfigKeyboardPlayer3UpTextBox_Click(object sender, EventArgs e)
        {
            // Player 3 handlers repeat the Player 2 sequence but pass Players.Three to the capture
            // and write controllerSettings.player3.
            string button = getKeyboardCapture(Players.Three, "Up");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3UpTextBox.Text = button;
            }

            // An empty capture leaves Player 3's stored up binding and the file unchanged.
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Stores the mapped and converted code in Player 3's up field; the box keeps the
                // captured key name.
                controllerSettings.player3.keyboard.up = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3DownTextBox_Click(object sender, EventArgs e)
        {
            // The Down capture for Player 3 passes the label Down.
            string button = getKeyboardCapture(Players.Three, "Down");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3DownTextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Writes Player 3's down binding, then saves.
                controllerSettings.player3.keyboard.down = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3LeftTextBox_Click(object sender, EventArgs e)
        {
            // The Left capture for Player 3 passes the label Left.
            string button = getKeyboardCapture(Players.Three, "Left");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3LeftTextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Writes Player 3's left binding, then saves.
                controllerSettings.player3.keyboard.left = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3RightTextBox_Click(object sender, EventArgs e)
        {
            // The Right capture for Player 3 passes the label Right.
            string button = getKeyboardCapture(Players.Three, "Right");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3RightTextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Writes Player 3's right binding, then saves.
                controllerSettings.player3.keyboard.right = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }


        private void MameAutoConfigKeyboardPlayer3Button1TextBox_Click(object sender, EventArgs e)
        {
            // The Button 1 capture for Player 3; a non-empty result relabels the box and then
            // rebinds.
            string button = getKeyboardCapture(Players.Three, "Button 1");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3Button1TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Stores into button1 for Player 3; its default is T.
                controllerSettings.player3.keyboard.button1 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3Button2TextBox_Click(object sender, EventArgs e)
        {
            // The Button 2 capture for Player 3.
            string button = getKeyboardCapture(Players.Three, "Button 2");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3Button2TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Rebinding button2 here does not move pedal1, even though both default to Y.
                controllerSettings.player3.keyboard.button2 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3Button3TextBox_Click(object sender, EventArgs e)
        {
            // The Button 3 capture for Player 3.
            string button = getKeyboardCapture(Players.Three, "Button 3");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3Button3TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Rebinding button3 here does not move pedal2, even though both default to U.
                controllerSettings.player3.keyboard.button3 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3Button4TextBox_Click(object sender, EventArgs e)
        {
            // The Button 4 capture for Player 3.
            string button = getKeyboardCapture(Players.Three, "Button 4");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3Button4TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Stores into button4 for Player 3; its default is O.
                controllerSettings.player3.keyboard.button4 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3Button5TextBox_Click(object sender, EventArgs e)
        {
            // The Button 5 capture for Player 3; this control is unbound by default, so this is
            // the way to give it a key.
            string button = getKeyboardCapture(Players.Three, "Button 5");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3Button5TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Replaces the null default of button5 with the converted code.
                controllerSettings.player3.keyboard.button5 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3Button6TextBox_Click(object sender, EventArgs e)
        {
            // The Button 6 capture for Player 3, also unbound by default.
            string button = getKeyboardCapture(Players.Three, "Button 6");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3Button6TextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Replaces the null default of button6 with the converted code.
                controllerSettings.player3.keyboard.button6 = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3StartTextBox_Click(object sender, EventArgs e)
        {
            // The Start capture for Player 3.
            string button = getKeyboardCapture(Players.Three, "Start");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3StartTextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Player 3's start binding takes the converted code; its default is the digit 3.
                controllerSettings.player3.keyboard.start = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3CoinTextBox_Click(object sender, EventArgs e)
        {
            // The Coin capture for Player 3.
            string button = getKeyboardCapture(Players.Three, "Coin");
            if (button != null && button != "")
            {
                this.MameAutoConfigKeyboardPlayer3CoinTextBox.Text = button;
            }
            if (button != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapKeyboard = new MameAutoConfigUtility.MapKeyboardToMame();
                button = mapKeyboard.mapToMameKey(button);
                // Player 3's coin binding takes the converted code; its default is the digit 7.
                controllerSettings.player3.keyboard.coin = convertMameButtonDashesToNull(button);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Unbinds all fourteen Player 3 keyboard controls after confirmation, mirroring the Player
        /// 2 Clear All handler.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer3ClearAllButton_Click(object sender, EventArgs e)
        {

            ResetController resetController = new ResetController(Players.Three, "Clear All", "Keyboard");
            resetController.StartPosition = FormStartPosition.Manual;
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetController.ShowDialog();
            bool response = resetController.getResponse();
            // Nothing is cleared unless the dialog returns true.
            if (response == true)
            {
                // Dashed labels mark each control as unbound and are paired with the null values
                // set below.
                this.MameAutoConfigKeyboardPlayer3UpTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3DownTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3LeftTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3RightTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3Button1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3Button2TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3Button3TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3Button4TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3Button5TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3Button6TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3StartTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3CoinTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3Pedal1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3Pedal2TextBox.Text = "--------";

                // Every Player 3 field, pedals included, is set to null rather than an empty
                // string.
                controllerSettings.player3.keyboard.up = null;
                controllerSettings.player3.keyboard.down = null;
                controllerSettings.player3.keyboard.left = null;
                controllerSettings.player3.keyboard.right = null;
                controllerSettings.player3.keyboard.button1 = null;
                controllerSettings.player3.keyboard.button2 = null;
                controllerSettings.player3.keyboard.button3 = null;
                controllerSettings.player3.keyboard.button4 = null;
                controllerSettings.player3.keyboard.button5 = null;
                controllerSettings.player3.keyboard.button6 = null;
                controllerSettings.player3.keyboard.start = null;
                controllerSettings.player3.keyboard.coin = null;
                controllerSettings.player3.keyboard.pedal1 = null;
                controllerSettings.player3.keyboard.pedal2 = null;
                // A single save follows the full clear.
                saveMameControllerSettings();

            }

        }

        /// <summary>
        /// Restores Player 3's default layout after confirmation. Only Buttons 1 to 4 receive keys
        /// among the action buttons; Buttons 5 and 6 are left unbound.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer3LoadDefaultsButton_Click(object sender, EventArgs e)
        {

            // Passes Players.Three with the "Load Default" and "Keyboard" arguments so the dialog
            // confirms the right player and device.
            ResetController resetController = new ResetController(Players.Three, "Load Default", "Keyboard");
            resetController.StartPosition = FormStartPosition.Manual;
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetController.ShowDialog();
            bool response = resetController.getResponse();
            if (response == true)
            {
                // Directions default to I, K, J and L for up, down, left and right; each label
                // matches the text after KEYCODE_ in its setting below.
                this.MameAutoConfigKeyboardPlayer3UpTextBox.Text = "I";
                this.MameAutoConfigKeyboardPlayer3DownTextBox.Text = "K";
                this.MameAutoConfigKeyboardPlayer3LeftTextBox.Text = "J";
                this.MameAutoConfigKeyboardPlayer3RightTextBox.Text = "L";
                this.MameAutoConfigKeyboardPlayer3Button1TextBox.Text = "T";
                this.MameAutoConfigKeyboardPlayer3Button2TextBox.Text = "Y";
                this.MameAutoConfigKeyboardPlayer3Button3TextBox.Text = "U";
                this.MameAutoConfigKeyboardPlayer3Button4TextBox.Text = "O";
                // Buttons 5 and 6 show the dashed unbound marker and are set to null below, the
                // same pairing Clear All uses.
                this.MameAutoConfigKeyboardPlayer3Button5TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3Button6TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer3StartTextBox.Text = "3";
                this.MameAutoConfigKeyboardPlayer3CoinTextBox.Text = "7";
                // The pedals reuse Button 2 (Y) and Button 3 (U), just as Player 2's pedals reuse
                // S and Q.
                this.MameAutoConfigKeyboardPlayer3Pedal1TextBox.Text = "Y";
                this.MameAutoConfigKeyboardPlayer3Pedal2TextBox.Text = "U";

                controllerSettings.player3.keyboard.up = "KEYCODE_I";
                controllerSettings.player3.keyboard.down = "KEYCODE_K";
                controllerSettings.player3.keyboard.left = "KEYCODE_J";
                controllerSettings.player3.keyboard.right = "KEYCODE_L";
                controllerSettings.player3.keyboard.button1 = "KEYCODE_T";
                controllerSettings.player3.keyboard.button2 = "KEYCODE_Y";
                controllerSettings.player3.keyboard.button3 = "KEYCODE_U";
                controllerSettings.player3.keyboard.button4 = "KEYCODE_O";
                // These null values match the dashed labels above, so the display and the stored
                // settings agree on the two unbound buttons.
                controllerSettings.player3.keyboard.button5 = null;
                controllerSettings.player3.keyboard.button6 = null;
                controllerSettings.player3.keyboard.start = "KEYCODE_3";
                controllerSettings.player3.keyboard.coin = "KEYCODE_7";
                controllerSettings.player3.keyboard.pedal1 = "KEYCODE_Y";
                controllerSettings.player3.keyboard.pedal2 = "KEYCODE_U";

                // Saves once after all fourteen fields are assigned, like the other bulk handlers.
                saveMameControllerSettings();

            }

        }

    }
}
