/*
 * Click handlers on the MAME configuration tab record the controls a player uses and store them in
 * the shared controllerSettings object. A capture handler calls getKeyboardCapture or
 * getJoystickCapture, shows the raw captured text in the clicked text box, and translates it into
 * MAME input code strings with MapKeyboardToMame or MapJoystickToMame. It then stores the result
 * in the matching player field and calls saveMameControllerSettings. Keyboard bindings hold one
 * code per control, while joystick bindings hold a primary code plus a second code in the matching
 * _2 field. Clear All and Load Defaults handlers first ask for confirmation in a modal
 * ResetController dialog and change text boxes and fields only when its response is true.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Microsoft.DirectX.DirectInput;
using System.Drawing;
namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {

        #region MAME.INI Automatic Configuration Tab
        /// <summary>
        /// Binds a keyboard key to player six's Button 4. The capture is requested for Players.Six
        /// with the label "Button 4", and the mapped result ends up in
        /// controllerSettings.player6.keyboard.button4.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6Button4TextBox_Click(object sender, EventArgs e)
        {
            // The code below treats an empty string as no capture: neither the text box nor the
            // stored setting changes in that case.
            string capturedKey = getKeyboardCapture(Players.Six, "Button 4");
            // Only a non-empty capture overwrites the text box, so the binding shown before the
            // click stays visible when no key text comes back.
            if (capturedKey != null && capturedKey != "")
            {
                // The display is updated before capturedKey is reassigned by the mapping below.
                // The box therefore shows the raw key text, while the settings object receives the
                // mapped MAME form.
                MameAutoConfigKeyboardPlayer6Button4TextBox.Text = capturedKey;
            }
            // This guard excludes only the empty string, so mapping and saving run for every other
            // value returned by the capture.
            if (capturedKey != "")
            {
                // A new MapKeyboardToMame is built on every click, and nothing from it is kept
                // after the handler returns.
                BranoLix_v2_Pro_Utility.MameAutoConfigUtility.MapKeyboardToMame keyboardMapping = new BranoLix_v2_Pro_Utility.MameAutoConfigUtility.MapKeyboardToMame();
                // capturedKey is overwritten with the MAME form of the key. From this point the
                // original captured text is no longer available in this method.
                capturedKey = keyboardMapping.mapToMameKey(capturedKey);
                // The mapped code passes through convertMameButtonDashesToNull before assignment,
                // so the field holds whatever that helper returns. Elsewhere in this file, cleared
                // bindings are stored as null while their text box shows dashes.
                controllerSettings.player6.keyboard.button4 = convertMameButtonDashesToNull(capturedKey);
                // Saving follows each single assignment, so every captured key is persisted at
                // once without a separate save action on the tab.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Same capture, map and save sequence as Button 4, labelled "Button 5" and writing to
        /// player6.keyboard.button5.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6Button5TextBox_Click(object sender, EventArgs e)
        {
            // The label string is passed to the capture routine alongside the player, so each
            // button's dialog is told which control is being bound.
            string capturedKey = getKeyboardCapture(Players.Six, "Button 5");
            if (capturedKey != null && capturedKey != "")
            {
                // The raw capture is shown only in the Button 5 box; no other player six box is
                // touched.
                MameAutoConfigKeyboardPlayer6Button5TextBox.Text = capturedKey;
            }
            if (capturedKey != "")
            {
                BranoLix_v2_Pro_Utility.MameAutoConfigUtility.MapKeyboardToMame keyboardMapping = new BranoLix_v2_Pro_Utility.MameAutoConfigUtility.MapKeyboardToMame();
                capturedKey = keyboardMapping.mapToMameKey(capturedKey);
                // Only the button5 field changes here; the other player six keyboard fields keep
                // their values when this save runs.
                controllerSettings.player6.keyboard.button5 = convertMameButtonDashesToNull(capturedKey);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same sequence for Button 6, writing to player6.keyboard.button6.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6Button6TextBox_Click(object sender, EventArgs e)
        {
            string capturedKey = getKeyboardCapture(Players.Six, "Button 6");
            if (capturedKey != null && capturedKey != "")
            {
                // As in the other handlers, the box is set before the mapping replaces
                // capturedKey, so it keeps the key text as captured.
                MameAutoConfigKeyboardPlayer6Button6TextBox.Text = capturedKey;
            }
            if (capturedKey != "")
            {
                BranoLix_v2_Pro_Utility.MameAutoConfigUtility.MapKeyboardToMame keyboardMapping = new BranoLix_v2_Pro_Utility.MameAutoConfigUtility.MapKeyboardToMame();
                capturedKey = keyboardMapping.mapToMameKey(capturedKey);
                // The field receives the mapped and converted code, not the text shown in the box.
                controllerSettings.player6.keyboard.button6 = convertMameButtonDashesToNull(capturedKey);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same sequence for the Start control, labelled "Start" and writing to
        /// player6.keyboard.start.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6StartTextBox_Click(object sender, EventArgs e)
        {
            string capturedKey = getKeyboardCapture(Players.Six, "Start");
            if (capturedKey != null && capturedKey != "")
            {
                MameAutoConfigKeyboardPlayer6StartTextBox.Text = capturedKey;
            }
            if (capturedKey != "")
            {
                BranoLix_v2_Pro_Utility.MameAutoConfigUtility.MapKeyboardToMame keyboardMapping = new BranoLix_v2_Pro_Utility.MameAutoConfigUtility.MapKeyboardToMame();
                capturedKey = keyboardMapping.mapToMameKey(capturedKey);
                // Start is stored under the start field of player six's keyboard settings and
                // saved immediately.
                controllerSettings.player6.keyboard.start = convertMameButtonDashesToNull(capturedKey);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same sequence for the Coin control, labelled "Coin" and writing to
        /// player6.keyboard.coin.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6CoinTextBox_Click(object sender, EventArgs e)
        {
            string capturedKey = getKeyboardCapture(Players.Six, "Coin");
            if (capturedKey != null && capturedKey != "")
            {
                MameAutoConfigKeyboardPlayer6CoinTextBox.Text = capturedKey;
            }
            if (capturedKey != "")
            {
                BranoLix_v2_Pro_Utility.MameAutoConfigUtility.MapKeyboardToMame keyboardMapping = new BranoLix_v2_Pro_Utility.MameAutoConfigUtility.MapKeyboardToMame();
                capturedKey = keyboardMapping.mapToMameKey(capturedKey);
                // Coin is the last single-control capture for player six in this region; the pedal
                // boxes are only changed by the Clear All and Load Defaults handlers here.
                controllerSettings.player6.keyboard.coin = convertMameButtonDashesToNull(capturedKey);
                saveMameControllerSettings();
            }
        }
         /// <summary>
         /// Clears every player six keyboard binding after the user confirms. The dialog is built
         /// with Players.Six, the action "Clear All" and the device "Keyboard".
         /// </summary>
         private void MameAutoConfigKeyboardPlayer6ClearAllButton_Click(object sender, EventArgs e)
        {
            ResetController resetForm = new ResetController(Players.Six, "Clear All", "Keyboard");
            // A Manual start position is required for the Location set on the next line to take
            // effect; under the default start position the form would choose its own placement.
            resetForm.StartPosition = FormStartPosition.Manual;
            // Places the dialog 180 pixels right of and 80 pixels below the main form's top-left
            // corner in screen coordinates. For example, a main form at (100, 50) puts the dialog
            // at (280, 130).
            resetForm.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            // ShowDialog blocks this handler until the dialog closes, so getResponse is read only
            // after the user has answered.
            resetForm.ShowDialog();
            Boolean module4Response = resetForm.getResponse();

            // When the response is false, the handler returns without touching any text box or
            // setting, and nothing is saved.
            if (module4Response)
            {
                // The dashed placeholder marks a control with no binding. All fourteen boxes
                // receive it, including the two pedal boxes, which have no capture handler in this
                // region.
                MameAutoConfigKeyboardPlayer6UpTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6DownTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6LeftTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6RightTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button1TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button2TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button3TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button4TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button5TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button6TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6StartTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6CoinTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Pedal1TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Pedal2TextBox.Text = "--------";

                // The matching fourteen keyboard fields are set to null, so the stored form of an
                // unbound control is null while the display shows dashes.
                controllerSettings.player6.keyboard.up = null;
                controllerSettings.player6.keyboard.down = null;
                controllerSettings.player6.keyboard.left = null;
                controllerSettings.player6.keyboard.right = null;
                controllerSettings.player6.keyboard.button1 = null;
                controllerSettings.player6.keyboard.button2 = null;
                controllerSettings.player6.keyboard.button3 = null;
                controllerSettings.player6.keyboard.button4 = null;
                controllerSettings.player6.keyboard.button5 = null;
                controllerSettings.player6.keyboard.button6 = null;
                controllerSettings.player6.keyboard.start = null;
                controllerSettings.player6.keyboard.coin = null;
                controllerSettings.player6.keyboard.pedal1 = null;
                controllerSettings.player6.keyboard.pedal2 = null;
                // A single save after all fourteen assignments persists the settings in their
                // fully cleared state.
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Asks for confirmation with the action "Load Default" for player six's keyboard. On a
        /// true response it sets all fourteen text boxes to the dash placeholder and all fourteen
        /// keyboard fields to null, then saves.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer6LoadDefaultsButton_Click(object sender, EventArgs e)
        {
            // Dialog placement and modal flow match the Clear All handler; only the action string
            // passed to ResetController differs.
            ResetController resetForm = new ResetController(Players.Six, "Load Default", "Keyboard");
            resetForm.StartPosition = FormStartPosition.Manual;
            resetForm.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetForm.ShowDialog();
            Boolean module4Response = resetForm.getResponse();

            // As with Clear All, a false response leaves the tab and controllerSettings unchanged.
            if (module4Response)
            {
                MameAutoConfigKeyboardPlayer6UpTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6DownTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6LeftTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6RightTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button1TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button2TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button3TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button4TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button5TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Button6TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6StartTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6CoinTextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Pedal1TextBox.Text = "--------";
                MameAutoConfigKeyboardPlayer6Pedal2TextBox.Text = "--------";

                // No key codes are written here. After this block, every player six keyboard field
                // is null.
                controllerSettings.player6.keyboard.up = null;
                controllerSettings.player6.keyboard.down = null;
                controllerSettings.player6.keyboard.left = null;
                controllerSettings.player6.keyboard.right = null;
                controllerSettings.player6.keyboard.button1 = null;
                controllerSettings.player6.keyboard.button2 = null;
                controllerSettings.player6.keyboard.button3 = null;
                controllerSettings.player6.keyboard.button4 = null;
                controllerSettings.player6.keyboard.button5 = null;
                controllerSettings.player6.keyboard.button6 = null;
                controllerSettings.player6.keyboard.start = null;
                controllerSettings.player6.keyboard.coin = null;
                controllerSettings.player6.keyboard.pedal1 = null;
                controllerSettings.player6.keyboard.pedal2 = null;
                // Saved once, after every field has been assigned.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Binds player two's Up direction from a joystick. The capture is requested for
        /// Players.Two with the label "Up" and the current text of player two's joystick combo box.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2UpTextBox_Click(object sender, EventArgs e)
        {
            // The combo box text is read when the text box is clicked and passed to
            // getJoystickCapture, so a later change of selection affects only later captures.
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Up", MameAutoConfigJoystickPlayer2ComboBox.Text);
            // Only captureButton from the response is used. A null or empty value keeps the text
            // box as it was.
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2UpTextBox.Text = capturedResponse.captureButton;
            }
            // As in the keyboard handlers, only an empty captureButton skips the mapping and
            // saving below.
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                // mapToMameKeys returns an array, and the two lines below read its first two
                // entries, so the mapping is expected to yield at least two elements.
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                // Index 0 becomes the primary up code and index 1 the alternate up_2 code. Load
                // Defaults below pairs the display text "UP,H1_UP" with JOYCODE_#_YAXIS_UP_SWITCH
                // and JOYCODE_#_HATSWITCHU, showing how one displayed entry corresponds to two
                // stored codes.
                controllerSettings.player2.joystick.up = convertMameButtonDashesToNull(joystickCodes[0]);
                // Both fields are rewritten on every capture, so any alternate left from an
                // earlier binding is replaced by whatever index 1 yields after conversion.
                controllerSettings.player2.joystick.up_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                // Persisted right away, like every other capture on this tab.
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Down, writing down and down_2. The defaults pair "DWN,H1_DWN"
        /// with the Y-axis down switch and the hat-switch down code.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2DownTextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Down", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2DownTextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                // Primary and alternate are filled from indices 0 and 1 in that order; swapping
                // them would exchange which code goes to down and which goes to down_2.
                controllerSettings.player2.joystick.down = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.down_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Left, writing left and left_2. The defaults pair "LFT,H1_LFT"
        /// with the X-axis left switch and the hat-switch left code.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2LeftTextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Left", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2LeftTextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                // Each converted code is stored separately, so one of the pair can end up null
                // while the other holds a code.
                controllerSettings.player2.joystick.left = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.left_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Right, writing right and right_2. The defaults pair
        /// "RHT,H1_RHT" with the X-axis right switch and the hat-switch right code.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2RightTextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Right", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2RightTextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                controllerSettings.player2.joystick.right = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.right_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Button 1, writing button1 and button1_2. The default display
        /// "BUT_1" has a single part, and the defaults store JOYCODE_#_BUTTON1 with button1_2 set
        /// to null.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2Button1TextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Button 1", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2Button1TextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                // For a single-input capture like the Button 1 default, the second field is
                // expected to come out null after conversion.
                controllerSettings.player2.joystick.button1 = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.button1_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Button 2, writing button2 and button2_2. Its default is
        /// "BUT_2", stored as JOYCODE_#_BUTTON2 with no alternate.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2Button2TextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Button 2", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2Button2TextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                controllerSettings.player2.joystick.button2 = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.button2_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Button 3, writing button3 and button3_2. Its default is
        /// "BUT_3", stored as JOYCODE_#_BUTTON3 with no alternate.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2Button3TextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Button 3", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2Button3TextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                controllerSettings.player2.joystick.button3 = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.button3_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Button 4, writing button4 and button4_2. Its default is
        /// "BUT_4", stored as JOYCODE_#_BUTTON4 with no alternate.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2Button4TextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Button 4", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2Button4TextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                controllerSettings.player2.joystick.button4 = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.button4_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Button 5, writing button5 and button5_2. The default
        /// "BUT_5,Z+" pairs JOYCODE_#_BUTTON5 with JOYCODE_#_ZAXIS_POS_SWITCH, so a button and an
        /// axis direction can share one control.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2Button5TextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Button 5", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2Button5TextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                controllerSettings.player2.joystick.button5 = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.button5_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Button 6, writing button6 and button6_2. The default
        /// "BUT_6,Z-" pairs JOYCODE_#_BUTTON6 with JOYCODE_#_ZAXIS_NEG_SWITCH.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2Button6TextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Button 6", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2Button6TextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                controllerSettings.player2.joystick.button6 = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.button6_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Start, writing start and start_2. Its default "BUT_8" is
        /// stored as JOYCODE_#_BUTTON8.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2StartTextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Start", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2StartTextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                controllerSettings.player2.joystick.start = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.start_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Same joystick sequence for Coin, writing coin and coin_2. Its default "BUT_7" is stored
        /// as JOYCODE_#_BUTTON7.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2CoinTextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Two, "Coin", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2CoinTextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                controllerSettings.player2.joystick.coin = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player2.joystick.coin_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Clears all of player two's joystick bindings after confirmation through the dialog built
        /// with Players.Two, "Clear All" and "Joystick".
        /// </summary>
        private void MameAutoConfigJoystickPlayer2ClearAllButton_Click(object sender, EventArgs e)
        {
            ResetController resetForm = new ResetController(Players.Two, "Clear All", "Joystick");
            resetForm.StartPosition = FormStartPosition.Manual;
            // Uses the same 180 by 80 pixel offset from the main form as the keyboard dialogs.
            resetForm.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetForm.ShowDialog();
            Boolean module4Response = resetForm.getResponse();

            if (module4Response)
            {
                // The fourteen player two joystick boxes, pedals included, all get the dash
                // placeholder.
                MameAutoConfigJoystickPlayer2UpTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2DownTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2LeftTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2RightTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2Button1TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2Button2TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2Button3TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2Button4TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2Button5TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2Button6TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2StartTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2CoinTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2Pedal1TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer2Pedal2TextBox.Text = "--------";
                
                // All twenty-eight joystick fields are nulled: the fourteen primaries and their
                // fourteen _2 alternates. The assignment order does not matter because nothing is
                // saved until the last one.
                controllerSettings.player2.joystick.up = null;
                controllerSettings.player2.joystick.down = null;
                controllerSettings.player2.joystick.left = null;
                controllerSettings.player2.joystick.right = null;
                controllerSettings.player2.joystick.button1 = null;
                controllerSettings.player2.joystick.button2 = null;
                controllerSettings.player2.joystick.button3 = null;
                controllerSettings.player2.joystick.button4 = null;
                controllerSettings.player2.joystick.button5 = null;
                controllerSettings.player2.joystick.button6 = null;
                controllerSettings.player2.joystick.start = null;
                controllerSettings.player2.joystick.coin = null;
                controllerSettings.player2.joystick.pedal1 = null;
                // The pedal 1 alternate is cleared next to its primary here, while pedal 2 and its
                // alternate are cleared at the end; together every pair is covered.
                controllerSettings.player2.joystick.pedal1_2 = null;
                controllerSettings.player2.joystick.up_2 = null;
                controllerSettings.player2.joystick.down_2 = null;
                controllerSettings.player2.joystick.left_2 = null;
                controllerSettings.player2.joystick.right_2 = null;
                controllerSettings.player2.joystick.button1_2 = null;
                controllerSettings.player2.joystick.button2_2 = null;
                controllerSettings.player2.joystick.button3_2 = null;
                controllerSettings.player2.joystick.button4_2 = null;
                controllerSettings.player2.joystick.button5_2 = null;
                controllerSettings.player2.joystick.button6_2 = null;
                controllerSettings.player2.joystick.start_2 = null;
                controllerSettings.player2.joystick.coin_2 = null;
                controllerSettings.player2.joystick.pedal2 = null;
                controllerSettings.player2.joystick.pedal2_2 = null;
                // One save persists the fully cleared joystick state for player two.
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// After confirmation with "Load Default", it writes a fixed set of display strings and
        /// JOYCODE strings for player two's joystick and saves them.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2LoadDefaultsButton_Click(object sender, EventArgs e)
        {
            ResetController resetForm = new ResetController(Players.Two, "Load Default", "Joystick");
            resetForm.StartPosition = FormStartPosition.Manual;
            resetForm.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetForm.ShowDialog();
            // A false response skips both the text and settings updates.
            Boolean module4Response = resetForm.getResponse();

            if (module4Response)
            {
                // The display strings use the same text form that capture results show, with a
                // comma between the two parts when a control has two default inputs.
                MameAutoConfigJoystickPlayer2UpTextBox.Text = "UP,H1_UP";
                MameAutoConfigJoystickPlayer2DownTextBox.Text = "DWN,H1_DWN";
                MameAutoConfigJoystickPlayer2LeftTextBox.Text = "LFT,H1_LFT";
                MameAutoConfigJoystickPlayer2RightTextBox.Text = "RHT,H1_RHT";
                MameAutoConfigJoystickPlayer2Button1TextBox.Text = "BUT_1";
                MameAutoConfigJoystickPlayer2Button2TextBox.Text = "BUT_2";
                MameAutoConfigJoystickPlayer2Button3TextBox.Text = "BUT_3";
                MameAutoConfigJoystickPlayer2Button4TextBox.Text = "BUT_4";
                MameAutoConfigJoystickPlayer2Button5TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer2Button6TextBox.Text = "BUT_6,Z-";
                MameAutoConfigJoystickPlayer2StartTextBox.Text = "BUT_8";
                MameAutoConfigJoystickPlayer2CoinTextBox.Text = "BUT_7";
                MameAutoConfigJoystickPlayer2Pedal1TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer2Pedal2TextBox.Text = "BUT_6,Z-";

                // Each code string is stored exactly as written, including its # character;
                // nothing in this handler replaces it before saving.
                controllerSettings.player2.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
                controllerSettings.player2.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
                controllerSettings.player2.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
                controllerSettings.player2.joystick.down_2 = "JOYCODE_#_HATSWITCHD";
                controllerSettings.player2.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
                controllerSettings.player2.joystick.left_2 = "JOYCODE_#_HATSWITCHL";
                controllerSettings.player2.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
                controllerSettings.player2.joystick.right_2 = "JOYCODE_#_HATSWITCHR";
                controllerSettings.player2.joystick.button1 = "JOYCODE_#_BUTTON1";
                // Controls with one default input set their _2 field to null explicitly, so an
                // alternate left from an earlier capture does not survive loading defaults.
                controllerSettings.player2.joystick.button1_2 = null;
                controllerSettings.player2.joystick.button2 = "JOYCODE_#_BUTTON2";
                controllerSettings.player2.joystick.button2_2 = null;
                controllerSettings.player2.joystick.button3 = "JOYCODE_#_BUTTON3";
                controllerSettings.player2.joystick.button3_2 = null;
                controllerSettings.player2.joystick.button4 = "JOYCODE_#_BUTTON4";
                controllerSettings.player2.joystick.button4_2 = null;
                controllerSettings.player2.joystick.button5 = "JOYCODE_#_BUTTON5";
                // Button 5 and pedal 1 get the same pair of codes, as do Button 6 and pedal 2,
                // matching their identical display strings above.
                controllerSettings.player2.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player2.joystick.button6 = "JOYCODE_#_BUTTON6";
                controllerSettings.player2.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
                controllerSettings.player2.joystick.start = "JOYCODE_#_BUTTON8";
                controllerSettings.player2.joystick.start_2 = null;
                controllerSettings.player2.joystick.coin = "JOYCODE_#_BUTTON7";
                controllerSettings.player2.joystick.coin_2 = null;
                // The pedals are set only here and in Clear All; no capture handler for them
                // appears in this region.
                controllerSettings.player2.joystick.pedal1 = "JOYCODE_#_BUTTON5";
                controllerSettings.player2.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player2.joystick.pedal2 = "JOYCODE_#_BUTTON6";
                controllerSettings.player2.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
                // A single save follows the twenty-eight assignments, so the defaults are
                // persisted together.
                saveMameControllerSettings();
            }
        }





        /// <summary>
        /// Binds player three's Up direction. It follows the player two Up handler but passes
        /// Players.Three, reads MameAutoConfigJoystickPlayer3ComboBox and writes
        /// player3.joystick.up and up_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3UpTextBox_Click(object sender, EventArgs e)
        {
            // Player three's captures take their device text from player three's own combo box, so
            // the two players' captures are driven by separate selections.
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Three, "Up", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3UpTextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                // Only player three's fields change, and player two's bindings are unaffected by
                // this save.
                controllerSettings.player3.joystick.up = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player3.joystick.up_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player three Down: same sequence, writing down and down_2 in player3.joystick.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3DownTextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Three, "Down", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3DownTextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                // Indices 0 and 1 of the mapped array go to down and down_2 respectively, as for
                // player two.
                controllerSettings.player3.joystick.down = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player3.joystick.down_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player three Left: same sequence, writing left and left_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3LeftTextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Three, "Left", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3LeftTextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                // A capture that yields one code still rewrites left_2 with the converted second
                // entry.
                controllerSettings.player3.joystick.left = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player3.joystick.left_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player three Right: same sequence, writing right and right_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3RightTextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Three, "Right", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3RightTextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                // Right and right_2 are both saved in the one call that follows.
                controllerSettings.player3.joystick.right = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player3.joystick.right_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player three Button 1: same sequence, writing button1 and button1_2 and saving
        /// immediately.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3Button1TextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Three, "Button 1", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3Button1TextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                // The display keeps the raw captureButton text, while these fields hold the mapped
                // and converted codes.
                controllerSettings.player3.joystick.button1 = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player3.joystick.button1_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                saveMameControllerSettings();
            }
        }
        /// <summary>
        /// Player three Button 2: same sequence, writing button2 and button2_2 from the two mapped
        /// entries.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3Button2TextBox_Click(object sender, EventArgs e)
        {
            BranoLix_v2_Pro_Utility.MameAutoConfigUtility.JoystickCaptureResponse capturedResponse = getJoystickCapture(Players.Three, "Button 2", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (capturedResponse.captureButton != null && capturedResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3Button2TextBox.Text = capturedResponse.captureButton;
            }
            if (capturedResponse.captureButton != "")
            {
                MapJoystickToMame keyboardMapping = new MapJoystickToMame();
                string[] joystickCodes = keyboardMapping.mapToMameKeys(capturedResponse.captureButton);
                controllerSettings.player3.joystick.button2 = convertMameButtonDashesToNull(joystickCodes[0]);
                controllerSettings.player3.joystick.button2_2 = convertMameButtonDashesToNull(joystickCodes[1]);
                // Persisted straight after the pair is stored, like every other joystick capture
                // in this region.
                saveMameControllerSettings();
            }
        }
        #endregion
    }
}
