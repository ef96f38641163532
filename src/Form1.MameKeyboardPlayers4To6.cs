/*
 * Keyboard bindings for MAME players four, five and six are edited here through click handlers on
 * the form's text boxes and buttons. Each binding handler asks getKeyboardCapture for a key name,
 * shows that name in its text box, translates it with MapKeyboardToMame.mapToMameKey, passes the
 * result through convertMameButtonDashesToNull and writes it into the matching field of the shared
 * controllerSettings object. The Clear All and Load Defaults handlers first show a ResetController
 * confirmation dialog and change nothing unless its getResponse returns true. Text boxes hold
 * display names while controllerSettings holds MAME keycode strings, and every path that writes
 * settings calls saveMameControllerSettings straight afterwards.
 */
using System;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;
using Microsoft.DirectX.DirectInput;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1
    {
        #region MAMECONTROLLERS_KEYBOARD_PLAYER_4

        /// <summary>
        /// Rebinds player four's Up direction: the captured name is shown as it came back, while
        /// the stored value is the translated MAME keycode. Every binding handler below follows
        /// this same sequence and differs only in the player passed, the label string and the
        /// settings field written.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4UpTextBox_Click(Object sender, EventArgs e)
        {
            // The player and a label are passed so the capture knows which binding it is for. An
            // empty-string result is treated as nothing captured and leaves both the text box and
            // the settings untouched.
            String tempString = getKeyboardCapture(Players.Four, "Up");
            // The text box only takes a non-empty capture. A null result skips this update yet
            // still passes the next check, which compares only against the empty string, so null
            // goes on to the mapping and save steps.
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4UpTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                // A fresh mapper is built on each click and nothing in this handler keeps it
                // afterwards.
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                // Translation works on the display name, so the text box keeps the readable form
                // while tempString now holds the keycode form. The Load Defaults handler below
                // writes such pairs directly, for example NUMPAD8 in the text box and KEYCODE_8PAD
                // in settings.
                tempString = m.mapToMameKey(tempString);
                // The conversion runs on the mapped value, not on the display name. The reset
                // handlers in this file pair the eight-dash text with null in settings, which is
                // the form an unbound key takes in controllerSettings.
                controllerSettings.player4.keyboard.up = convertMameButtonDashesToNull(tempString);
                // Saving right after the assignment persists each binding on its own click;
                // without it the change would sit only in the in-memory controllerSettings until
                // something else saves.
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Down, label "Down", stored in keyboard.down.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4DownTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Down");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4DownTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.down = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Left, label "Left", stored in keyboard.left.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4LeftTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Left");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4LeftTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.left = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Right, label "Right", stored in keyboard.right; the four direction handlers
        /// together fill the fields that Load Defaults sets to the keypad 8, 2, 4 and 6 keycodes.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4RightTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Right");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4RightTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.right = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Button 1, label "Button 1", stored in keyboard.button1; Load Defaults
        /// assigns KEYCODE_0PAD to this field.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4Button1TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Button 1");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4Button1TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.button1 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Button 2, stored in keyboard.button2, whose default is KEYCODE_DELPAD.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4Button2TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Button 2");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4Button2TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.button2 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Button 3, stored in keyboard.button3, whose default is KEYCODE_ENTERPAD.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4Button3TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Button 3");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4Button3TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.button3 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Button 4, stored in keyboard.button4, whose default is KEYCODE_1PAD.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4Button4TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Button 4");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4Button4TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.button4 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Button 5, stored in keyboard.button5; the defaults leave this field null, so
        /// a capture here is the only way this handler set gives it a value.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4Button5TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Button 5");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4Button5TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.button5 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Button 6, stored in keyboard.button6, which is also null after Load
        /// Defaults.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4Button6TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Button 6");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4Button6TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.button6 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Start, label "Start", stored in keyboard.start; the default is the main-row
        /// digit key KEYCODE_4.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4StartTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Start");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4StartTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.start = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player four Coin, label "Coin", stored in keyboard.coin; the default is KEYCODE_8.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4CoinTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Four, "Coin");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer4CoinTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player4.keyboard.coin = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }



        /// <summary>
        /// Resets all fourteen player four keyboard bindings, both pedals included, after the user
        /// confirms in a ResetController dialog opened in Clear All mode.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4ClearAllButton_Click(Object sender, EventArgs e)
        {
            // The dialog receives the player, the action label and the device kind "Keyboard"; its
            // answer is read through getResponse only once ShowDialog has returned.
            ResetController form2 = new ResetController(Players.Four, "Clear All", "Keyboard");
            form2.StartPosition = FormStartPosition.Manual;
            // With a manual start position this offset places the dialog 180 pixels right of and
            // 80 pixels below the main form's top-left corner; a form at (100, 50) puts the dialog
            // at (280, 130).
            form2.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            form2.ShowDialog();
            // ShowDialog blocks until the dialog closes, so this reads the final choice; any
            // answer other than true leaves every text box and setting as it was.
            Boolean localResponse = form2.getResponse();
            if (localResponse == true)
            {
                // Each text box gets the eight-dash placeholder, and the settings fields below are
                // set to null; the two lists cover the same fourteen bindings in the same order,
                // so a binding added to one list needs adding to the other.
                this.MameAutoConfigKeyboardPlayer4UpTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4DownTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4LeftTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4RightTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4Button1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4Button2TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4Button3TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4Button4TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4Button5TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4Button6TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4StartTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4CoinTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4Pedal1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4Pedal2TextBox.Text = "--------";
                // null is the unbound form in settings, the counterpart of the dash text shown
                // above.
                controllerSettings.player4.keyboard.up = null;
                controllerSettings.player4.keyboard.down = null;
                controllerSettings.player4.keyboard.left = null;
                controllerSettings.player4.keyboard.right = null;
                controllerSettings.player4.keyboard.button1 = null;
                controllerSettings.player4.keyboard.button2 = null;
                controllerSettings.player4.keyboard.button3 = null;
                controllerSettings.player4.keyboard.button4 = null;
                controllerSettings.player4.keyboard.button5 = null;
                controllerSettings.player4.keyboard.button6 = null;
                controllerSettings.player4.keyboard.start = null;
                controllerSettings.player4.keyboard.coin = null;
                controllerSettings.player4.keyboard.pedal1 = null;
                controllerSettings.player4.keyboard.pedal2 = null;

                // One save after all fourteen fields are cleared writes the whole reset at once.
                saveMameControllerSettings();
            }
        }


        /// <summary>
        /// Restores a numeric-keypad layout for player four after confirmation through a
        /// ResetController in Load Default mode; dialog placement and response handling are the
        /// same as in Clear All.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer4LoadDefaultsButton_Click(Object sender, EventArgs e)
        {
            ResetController form2 = new ResetController(Players.Four, "Load Default", "Keyboard");
            form2.StartPosition = FormStartPosition.Manual;
            form2.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            form2.ShowDialog();
            Boolean localResponse = form2.getResponse();

            if (localResponse == true)
            {
                // Text boxes receive display names while the settings receive MAME keycodes
                // written directly, without going through mapToMameKey. If one list changes, the
                // other needs the matching change, or the shown and saved bindings will disagree.
                this.MameAutoConfigKeyboardPlayer4UpTextBox.Text = "NUMPAD8";
                this.MameAutoConfigKeyboardPlayer4DownTextBox.Text = "NUMPAD2";
                this.MameAutoConfigKeyboardPlayer4LeftTextBox.Text = "NUMPAD4";
                this.MameAutoConfigKeyboardPlayer4RightTextBox.Text = "NUMPAD6";
                this.MameAutoConfigKeyboardPlayer4Button1TextBox.Text = "NUMPAD0";
                // DELPAD and ENTERPAD keep the same name in settings with a KEYCODE_ prefix,
                // whereas the keypad digits are shown as NUMPADn and stored as KEYCODE_nPAD, e.g.
                // NUMPAD0 becomes KEYCODE_0PAD.
                this.MameAutoConfigKeyboardPlayer4Button2TextBox.Text = "DELPAD";
                this.MameAutoConfigKeyboardPlayer4Button3TextBox.Text = "ENTERPAD";
                this.MameAutoConfigKeyboardPlayer4Button4TextBox.Text = "NUMPAD1";
                // Buttons 5 and 6 and both pedals stay unbound: dash text here, null in the
                // settings below.
                this.MameAutoConfigKeyboardPlayer4Button5TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4Button6TextBox.Text = "--------";
                // Start and Coin use the main-row digits 4 and 8, shown as plain "4" and "8" and
                // stored as KEYCODE_4 and KEYCODE_8.
                this.MameAutoConfigKeyboardPlayer4StartTextBox.Text = "4";
                this.MameAutoConfigKeyboardPlayer4CoinTextBox.Text = "8";
                this.MameAutoConfigKeyboardPlayer4Pedal1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer4Pedal2TextBox.Text = "--------";
                // Each assignment here pairs with the text box set in the same position above,
                // e.g. up is KEYCODE_8PAD to match NUMPAD8.
                controllerSettings.player4.keyboard.up = "KEYCODE_8PAD";
                controllerSettings.player4.keyboard.down = "KEYCODE_2PAD";
                controllerSettings.player4.keyboard.left = "KEYCODE_4PAD";
                controllerSettings.player4.keyboard.right = "KEYCODE_6PAD";
                controllerSettings.player4.keyboard.button1 = "KEYCODE_0PAD";
                controllerSettings.player4.keyboard.button2 = "KEYCODE_DELPAD";
                controllerSettings.player4.keyboard.button3 = "KEYCODE_ENTERPAD";
                controllerSettings.player4.keyboard.button4 = "KEYCODE_1PAD";
                controllerSettings.player4.keyboard.button5 = null;
                controllerSettings.player4.keyboard.button6 = null;
                controllerSettings.player4.keyboard.start = "KEYCODE_4";
                controllerSettings.player4.keyboard.coin = "KEYCODE_8";
                controllerSettings.player4.keyboard.pedal1 = null;
                controllerSettings.player4.keyboard.pedal2 = null;


                // Saved once, after all fourteen fields hold their default values.
                saveMameControllerSettings();
            }
        }

        #endregion







        #region MAMECONTROLLERS_KEYBOARD_PLAYER_5

        /// <summary>
        /// Player five Up; the value goes to controllerSettings.player5.keyboard.up, and
        /// Players.Five tells the capture which player it is for.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5UpTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Up");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5UpTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.up = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Down, stored in player5.keyboard.down.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5DownTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Down");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5DownTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.down = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Left, stored in player5.keyboard.left.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5LeftTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Left");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5LeftTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.left = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Right, stored in player5.keyboard.right.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5RightTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Right");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5RightTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.right = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Button 1, stored in player5.keyboard.button1; unlike player four there is no
        /// non-null default, so this field stays null until a key is captured here.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5Button1TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Button 1");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5Button1TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.button1 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Button 2, stored in player5.keyboard.button2.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5Button2TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Button 2");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5Button2TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.button2 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Button 3, stored in player5.keyboard.button3.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5Button3TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Button 3");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5Button3TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.button3 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Button 4, stored in player5.keyboard.button4.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5Button4TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Button 4");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5Button4TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.button4 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Button 5, stored in player5.keyboard.button5.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5Button5TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Button 5");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5Button5TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.button5 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Button 6, stored in player5.keyboard.button6.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5Button6TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Button 6");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5Button6TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.button6 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Start, label "Start", stored in player5.keyboard.start.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5StartTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Start");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5StartTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.start = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player five Coin, label "Coin", stored in player5.keyboard.coin.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5CoinTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Five, "Coin");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer5CoinTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player5.keyboard.coin = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }



        /// <summary>
        /// Clears all fourteen player five bindings after a Clear All confirmation, using the same
        /// dialog placement and true-only response check as player four.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5ClearAllButton_Click(Object sender, EventArgs e)
        {
            ResetController form2 = new ResetController(Players.Five, "Clear All", "Keyboard");
            form2.StartPosition = FormStartPosition.Manual;
            form2.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            form2.ShowDialog();
            Boolean localResponse = form2.getResponse();
            if (localResponse == true)
            {
                // Text boxes and settings fields are reset in matching order: dash text for
                // display, null for storage.
                this.MameAutoConfigKeyboardPlayer5UpTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5DownTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5LeftTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5RightTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button2TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button3TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button4TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button5TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button6TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5StartTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5CoinTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Pedal1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Pedal2TextBox.Text = "--------";
                controllerSettings.player5.keyboard.up = null;
                controllerSettings.player5.keyboard.down = null;
                controllerSettings.player5.keyboard.left = null;
                controllerSettings.player5.keyboard.right = null;
                controllerSettings.player5.keyboard.button1 = null;
                controllerSettings.player5.keyboard.button2 = null;
                controllerSettings.player5.keyboard.button3 = null;
                controllerSettings.player5.keyboard.button4 = null;
                controllerSettings.player5.keyboard.button5 = null;
                controllerSettings.player5.keyboard.button6 = null;
                controllerSettings.player5.keyboard.start = null;
                controllerSettings.player5.keyboard.coin = null;
                controllerSettings.player5.keyboard.pedal1 = null;
                controllerSettings.player5.keyboard.pedal2 = null;
                // Saved once after every player five field is null.
                saveMameControllerSettings();
            }
        }


        /// <summary>
        /// For player five the defaults are no bindings at all: every text box gets the dash text
        /// and every field null, so after confirmation the result is the same state Clear All
        /// produces, and only the label passed to the dialog differs.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer5LoadDefaultsButton_Click(Object sender, EventArgs e)
        {
            ResetController form2 = new ResetController(Players.Five, "Load Default", "Keyboard");
            form2.StartPosition = FormStartPosition.Manual;
            form2.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            form2.ShowDialog();
            Boolean localResponse = form2.getResponse();

            if (localResponse == true)
            {
                // Unlike player four's defaults, no keycode is written here, so nothing in this
                // list has to match a mapToMameKey output.
                this.MameAutoConfigKeyboardPlayer5UpTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5DownTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5LeftTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5RightTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button2TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button3TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button4TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button5TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Button6TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5StartTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5CoinTextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Pedal1TextBox.Text = "--------";
                this.MameAutoConfigKeyboardPlayer5Pedal2TextBox.Text = "--------";
                controllerSettings.player5.keyboard.up = null;
                controllerSettings.player5.keyboard.down = null;
                controllerSettings.player5.keyboard.left = null;
                controllerSettings.player5.keyboard.right = null;
                controllerSettings.player5.keyboard.button1 = null;
                controllerSettings.player5.keyboard.button2 = null;
                controllerSettings.player5.keyboard.button3 = null;
                controllerSettings.player5.keyboard.button4 = null;
                controllerSettings.player5.keyboard.button5 = null;
                controllerSettings.player5.keyboard.button6 = null;
                controllerSettings.player5.keyboard.start = null;
                controllerSettings.player5.keyboard.coin = null;
                controllerSettings.player5.keyboard.pedal1 = null;
                controllerSettings.player5.keyboard.pedal2 = null;
                // Saved even though the values equal a cleared state, so the file reflects the
                // reset.
                saveMameControllerSettings();
            }
        }

        #endregion





        #region MAMECONTROLLERS_KEYBOARD_PLAYER_6

        /// <summary>
        /// Player six Up; Players.Six selects the player for the capture and the value goes to
        /// controllerSettings.player6.keyboard.up.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6UpTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Six, "Up");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer6UpTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player6.keyboard.up = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player six Down, stored in player6.keyboard.down.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6DownTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Six, "Down");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer6DownTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player6.keyboard.down = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player six Left, stored in player6.keyboard.left.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6LeftTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Six, "Left");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer6LeftTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player6.keyboard.left = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player six Right, stored in player6.keyboard.right.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6RightTextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Six, "Right");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer6RightTextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player6.keyboard.right = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player six Button 1, stored in player6.keyboard.button1.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6Button1TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Six, "Button 1");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer6Button1TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player6.keyboard.button1 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player six Button 2, stored in player6.keyboard.button2.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6Button2TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Six, "Button 2");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer6Button2TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player6.keyboard.button2 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player six Button 3, stored in player6.keyboard.button3, following the same capture,
        /// map, convert and save order as the handlers above.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6Button3TextBox_Click(Object sender, EventArgs e)
        {
            String tempString = getKeyboardCapture(Players.Six, "Button 3");
            if (tempString != null && tempString != "")
            {
                this.MameAutoConfigKeyboardPlayer6Button3TextBox.Text = tempString;
            }
            if (tempString != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame m = new MameAutoConfigUtility.MapKeyboardToMame();
                tempString = m.mapToMameKey(tempString);
                controllerSettings.player6.keyboard.button3 = convertMameButtonDashesToNull(tempString);
                saveMameControllerSettings();
            }
        }
      
       
        #endregion

    }
}
