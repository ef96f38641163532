/*
 * Handles the joystick-mapping controls for players three to five in the MAME auto-configuration
 * part of the form. Each text box click asks getJoystickCapture for one input of one player,
 * passing the current text of that player's combo box. It then shows the captured label, turns it
 * into a primary and a secondary code with MapJoystickToMame.mapToMameKeys, stores both in the
 * matching controllerSettings.playerN.joystick fields and saves. Clear All and Load Defaults first
 * show a modal ResetController confirmation and, only if it answers true, overwrite every text box
 * and every joystick field of that player, then save once. All handlers read and write the shared
 * controllerSettings object, and every handler that changes it calls saveMameControllerSettings
 * before returning.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Microsoft.DirectX.DirectInput;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
                /// <summary>
                /// Click handler for player three's Button 3 box. The same capture, map, store and
                /// save sequence repeats in every per-input handler below, which differ only in the
                /// player, the label passed to the capture, the text box updated and the pair of
                /// fields written.
                /// </summary>
                private void MameAutoConfigJoystickPlayer3Button3TextBox_Click(object sender, EventArgs e)
        {
            // Players.Three and the label "Button 3" go to getJoystickCapture together with the
            // combo box text, and the returned JoystickCaptureResponse carries the captured label
            // in captureButton.
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Three,"Button 3", MameAutoConfigJoystickPlayer3ComboBox.Text);
            // The text box is replaced only when the capture is neither null nor empty, so an
            // empty result keeps whatever mapping was displayed before the click.
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3Button3TextBox.Text = captureResponse.captureButton;
            }
            // This test excludes only the empty string. An empty capture therefore changes neither
            // the display nor the stored settings, and saveMameControllerSettings is not called.
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                // A new MapJoystickToMame is created on every click. The returned array is read at
                // indexes 0 and 1, so mapToMameKeys must return at least two entries or the next
                // lines throw IndexOutOfRangeException.
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                // Slot 0 becomes the primary code and slot 1 the _2 alternative, and each passes
                // through convertMameButtonDashesToNull before it is stored. This is the same
                // two-field shape Load Defaults writes directly, for example BUTTON3 in button3
                // and null in button3_2.
                controllerSettings.player3.joystick.button3 = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player3.joystick.button3_2 = convertMameButtonDashesToNull(buttonArray[1]);
                // Each successful capture is persisted at once, before the handler returns, so the
                // saved settings follow the display one input at a time.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player three's Button 4 box. It writes slot 0 and slot 1 of the mapped result into
        /// button4 and button4_2 and leaves every other field as it was.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3Button4TextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Three,"Button 4", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3Button4TextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player3.joystick.button4 = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player3.joystick.button4_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player three's Button 5 box. Load Defaults gives this input the same codes as Pedal 1,
        /// but a capture here changes only button5 and button5_2 and leaves the pedal1 fields
        /// alone.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3Button5TextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Three,"Button 5", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3Button5TextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player3.joystick.button5 = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player3.joystick.button5_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player three's Button 6 box. It writes button6 and button6_2 only. The pedal2 fields
        /// keep their values even though the defaults give them the same codes as this button.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3Button6TextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Three,"Button 6", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3Button6TextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player3.joystick.button6 = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player3.joystick.button6_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player three's Start box. It writes start and start_2, and the captured label replaces
        /// the displayed text only when it is non-empty.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3StartTextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Three,"Start", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3StartTextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player3.joystick.start = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player3.joystick.start_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player three's Coin box. It writes coin and coin_2 through the same dash-to-null
        /// conversion as the other inputs.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3CoinTextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Three,"Coin", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3CoinTextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player3.joystick.coin = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player3.joystick.coin_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Clears all fourteen inputs of player three, from Up through Pedal 2, after the user
        /// confirms in a ResetController dialog.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3ClearAllButton_Click(object sender, EventArgs e)
        {
            // The dialog receives the player, the action "Clear All" and the device kind
            // "Joystick". Load Defaults uses the same three-argument form with "Load Default" as
            // the action.
            ResetController resetController = new ResetController(Players.Three, "Clear All", "Joystick");
            resetController.StartPosition = FormStartPosition.Manual;
            // Setting StartPosition to Manual is what makes Location take effect. The dialog opens
            // 180 pixels right of and 80 pixels below the form's current top-left corner, so it
            // follows the form when the form has been moved.
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            // ShowDialog blocks until the dialog closes, so getResponse is read only after the
            // user has answered.
            resetController.ShowDialog();
            bool resetControllerResponse = resetController.getResponse();
            // A false response leaves the text boxes and controllerSettings unchanged and skips
            // the save.
            if (resetControllerResponse)
            {
                // Every box shows the eight-dash placeholder, and the matching settings fields
                // below are set to null. That pairs dashes on screen with null in storage, the
                // same pairing convertMameButtonDashesToNull is used to produce for captures.
                MameAutoConfigJoystickPlayer3UpTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3DownTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3LeftTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3RightTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3Button1TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3Button2TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3Button3TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3Button4TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3Button5TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3Button6TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3StartTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3CoinTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3Pedal1TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer3Pedal2TextBox.Text = "--------";

                // All 28 joystick fields of player three are nulled across the two groups. The
                // first group holds the twelve primary codes plus both pedal1 fields, and the
                // second holds the twelve _2 codes plus both pedal2 fields.
                controllerSettings.player3.joystick.up = null;
                controllerSettings.player3.joystick.down = null;
                controllerSettings.player3.joystick.left = null;
                controllerSettings.player3.joystick.right = null;
                controllerSettings.player3.joystick.button1 = null;
                controllerSettings.player3.joystick.button2 = null;
                controllerSettings.player3.joystick.button3 = null;
                controllerSettings.player3.joystick.button4 = null;
                controllerSettings.player3.joystick.button5 = null;
                controllerSettings.player3.joystick.button6 = null;
                controllerSettings.player3.joystick.start = null;
                controllerSettings.player3.joystick.coin = null;
                controllerSettings.player3.joystick.pedal1 = null;
                controllerSettings.player3.joystick.pedal1_2 = null;

                controllerSettings.player3.joystick.up_2 = null;
                controllerSettings.player3.joystick.down_2 = null;
                controllerSettings.player3.joystick.left_2 = null;
                controllerSettings.player3.joystick.right_2 = null;
                controllerSettings.player3.joystick.button1_2 = null;
                controllerSettings.player3.joystick.button2_2 = null;
                controllerSettings.player3.joystick.button3_2 = null;
                controllerSettings.player3.joystick.button4_2 = null;
                controllerSettings.player3.joystick.button5_2 = null;
                controllerSettings.player3.joystick.button6_2 = null;
                controllerSettings.player3.joystick.start_2 = null;
                controllerSettings.player3.joystick.coin_2 = null;
                controllerSettings.player3.joystick.pedal2 = null;
                controllerSettings.player3.joystick.pedal2_2 = null;

                // A single save covers all 28 cleared fields. It runs only inside the confirmed
                // branch.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Restores the built-in joystick layout for player three after the same confirmation
        /// dialog, here with "Load Default" as the action.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3LoadDefaultsButton_Click(object sender, EventArgs e)
        {
            ResetController resetController = new ResetController(Players.Three, "Load Default", "Joystick");
            resetController.StartPosition = FormStartPosition.Manual;
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetController.ShowDialog();
            bool resetControllerResponse = resetController.getResponse();
            if (resetControllerResponse)
            {
                // Each display label has one or two comma-separated parts that match the primary
                // and _2 codes set below. For example, "UP,H1_UP" goes with YAXIS_UP_SWITCH in up
                // and HATSWITCHU in up_2, while the one-part "BUT_1" goes with BUTTON1 and a null
                // button1_2.
                MameAutoConfigJoystickPlayer3UpTextBox.Text = "UP,H1_UP";
                MameAutoConfigJoystickPlayer3DownTextBox.Text = "DWN,H1_DWN";
                MameAutoConfigJoystickPlayer3LeftTextBox.Text = "LFT,H1_LFT";
                MameAutoConfigJoystickPlayer3RightTextBox.Text = "RHT,H1_RHT";
                MameAutoConfigJoystickPlayer3Button1TextBox.Text = "BUT_1";
                MameAutoConfigJoystickPlayer3Button2TextBox.Text = "BUT_2";
                MameAutoConfigJoystickPlayer3Button3TextBox.Text = "BUT_3";
                MameAutoConfigJoystickPlayer3Button4TextBox.Text = "BUT_4";
                // Button 5 and Pedal 1 show the same label, as do Button 6 and Pedal 2, and the
                // codes below repeat that pairing.
                MameAutoConfigJoystickPlayer3Button5TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer3Button6TextBox.Text = "BUT_6,Z-";
                // Start shows BUT_8 and Coin shows BUT_7, matching BUTTON8 for start and BUTTON7
                // for coin below.
                MameAutoConfigJoystickPlayer3StartTextBox.Text = "BUT_8";
                MameAutoConfigJoystickPlayer3CoinTextBox.Text = "BUT_7";
                MameAutoConfigJoystickPlayer3Pedal1TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer3Pedal2TextBox.Text = "BUT_6,Z-";

                // The "#" inside each code string is stored as written, and none of these handlers
                // replaces it. The four directions take the Y and X axis switches as primary codes
                // and the matching hat switch directions as _2 codes.
                controllerSettings.player3.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
                controllerSettings.player3.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
                controllerSettings.player3.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
                controllerSettings.player3.joystick.down_2 = "JOYCODE_#_HATSWITCHD";
                controllerSettings.player3.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
                controllerSettings.player3.joystick.left_2 = "JOYCODE_#_HATSWITCHL";
                controllerSettings.player3.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
                controllerSettings.player3.joystick.right_2 = "JOYCODE_#_HATSWITCHR";
                // Inputs with a one-part label get null in their _2 field, so an alternative code
                // from an earlier capture does not survive the reset.
                controllerSettings.player3.joystick.button1 = "JOYCODE_#_BUTTON1";
                controllerSettings.player3.joystick.button1_2 = null;

                controllerSettings.player3.joystick.button2 = "JOYCODE_#_BUTTON2";
                controllerSettings.player3.joystick.button2_2 = null;
                controllerSettings.player3.joystick.button3 = "JOYCODE_#_BUTTON3";
                controllerSettings.player3.joystick.button3_2 = null;
                controllerSettings.player3.joystick.button4 = "JOYCODE_#_BUTTON4";
                controllerSettings.player3.joystick.button4_2 = null;
                // Button 5 and Button 6 get the positive and negative halves of the Z-axis switch
                // as their _2 alternatives.
                controllerSettings.player3.joystick.button5 = "JOYCODE_#_BUTTON5";
                controllerSettings.player3.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player3.joystick.button6 = "JOYCODE_#_BUTTON6";
                controllerSettings.player3.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
                // Start and Coin have no alternative, so their _2 fields are set to null rather
                // than left as they were.
                controllerSettings.player3.joystick.start = "JOYCODE_#_BUTTON8";
                controllerSettings.player3.joystick.start_2 = null;
                controllerSettings.player3.joystick.coin = "JOYCODE_#_BUTTON7";
                controllerSettings.player3.joystick.coin_2 = null;
                // Pedal 1 receives exactly Button 5's codes and Pedal 2 exactly Button 6's: pedal1
                // is BUTTON5 with ZAXIS_POS_SWITCH in pedal1_2, and pedal2 is BUTTON6 with
                // ZAXIS_NEG_SWITCH in pedal2_2.
                controllerSettings.player3.joystick.pedal1 = "JOYCODE_#_BUTTON5";
                controllerSettings.player3.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player3.joystick.pedal2 = "JOYCODE_#_BUTTON6";
                controllerSettings.player3.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";

                // Every one of the 28 fields has been assigned above, so nothing from the previous
                // state remains when this single save runs.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's handlers repeat player three's logic with Players.Four,
        /// MameAutoConfigJoystickPlayer4ComboBox and controllerSettings.player4. This one captures
        /// Up into up and up_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4UpTextBox_Click(object sender, EventArgs e)
        {
            // The label "Up" tells getJoystickCapture which input is being captured, and the combo
            // box text is passed along unchanged.
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Up", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4UpTextBox.Text = captureResponse.captureButton;
            }
            // Only an empty capture skips the mapping and the save. A non-empty capture both
            // updates the text box and overwrites the stored pair.
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                // Indexes 0 and 1 of the mapped array are used, so the array needs at least two
                // entries.
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.up = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.up_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Down box. It writes down and down_2 from the two mapped slots.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4DownTextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Down", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4DownTextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.down = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.down_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Left box. It writes left and left_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4LeftTextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Left", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4LeftTextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.left = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.left_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Right box. It writes right and right_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4RightTextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Right", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4RightTextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.right = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.right_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Button 1 box. It writes button1 and button1_2, which Load Defaults sets to
        /// BUTTON1 and null.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4Button1TextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Button 1", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4Button1TextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.button1 = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.button1_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Button 2 box. It writes button2 and button2_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4Button2TextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Button 2", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4Button2TextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.button2 = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.button2_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Button 3 box. It writes button3 and button3_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4Button3TextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Button 3", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4Button3TextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.button3 = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.button3_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Button 4 box. It writes button4 and button4_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4Button4TextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Button 4", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4Button4TextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.button4 = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.button4_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Button 5 box. It writes button5 and button5_2 only, leaving pedal1
        /// untouched.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4Button5TextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Button 5", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4Button5TextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.button5 = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.button5_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Button 6 box. It writes button6 and button6_2 only, leaving pedal2
        /// untouched.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4Button6TextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Button 6", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4Button6TextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.button6 = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.button6_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Start box. It writes start and start_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4StartTextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Start", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4StartTextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.start = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.start_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player four's Coin box. It writes coin and coin_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4CoinTextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Four,"Coin", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4CoinTextBox.Text = captureResponse.captureButton;
            }
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                controllerSettings.player4.joystick.coin = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player4.joystick.coin_2 = convertMameButtonDashesToNull(buttonArray[1]);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Clear All for player four. It uses the same dialog placement and confirmation as player
        /// three's and nulls the same 28 fields under controllerSettings.player4.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4ClearAllButton_Click(object sender, EventArgs e)
        {
            ResetController resetController = new ResetController(Players.Four, "Clear All", "Joystick");
            resetController.StartPosition = FormStartPosition.Manual;
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetController.ShowDialog();
            // The answer is read after the modal dialog has closed, and a false answer makes this
            // click do nothing further.
            bool resetControllerResponse = resetController.getResponse();
            if (resetControllerResponse)
            {
                MameAutoConfigJoystickPlayer4UpTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4DownTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4LeftTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4RightTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4Button1TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4Button2TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4Button3TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4Button4TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4Button5TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4Button6TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4StartTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4CoinTextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4Pedal1TextBox.Text = "--------";
                MameAutoConfigJoystickPlayer4Pedal2TextBox.Text = "--------";

                // The nulls are split the same way as for player three: primary codes plus pedal1
                // first, then _2 codes plus pedal2.
                controllerSettings.player4.joystick.up = null;
                controllerSettings.player4.joystick.down = null;
                controllerSettings.player4.joystick.left = null;
                controllerSettings.player4.joystick.right = null;
                controllerSettings.player4.joystick.button1 = null;
                controllerSettings.player4.joystick.button2 = null;
                controllerSettings.player4.joystick.button3 = null;
                controllerSettings.player4.joystick.button4 = null;
                controllerSettings.player4.joystick.button5 = null;
                controllerSettings.player4.joystick.button6 = null;
                controllerSettings.player4.joystick.start = null;
                controllerSettings.player4.joystick.coin = null;
                controllerSettings.player4.joystick.pedal1 = null;
                controllerSettings.player4.joystick.pedal1_2 = null;

                controllerSettings.player4.joystick.up_2 = null;
                controllerSettings.player4.joystick.down_2 = null;
                controllerSettings.player4.joystick.left_2 = null;
                controllerSettings.player4.joystick.right_2 = null;
                controllerSettings.player4.joystick.button1_2 = null;
                controllerSettings.player4.joystick.button2_2 = null;
                controllerSettings.player4.joystick.button3_2 = null;
                controllerSettings.player4.joystick.button4_2 = null;
                controllerSettings.player4.joystick.button5_2 = null;
                controllerSettings.player4.joystick.button6_2 = null;
                controllerSettings.player4.joystick.start_2 = null;
                controllerSettings.player4.joystick.coin_2 = null;
                controllerSettings.player4.joystick.pedal2 = null;
                controllerSettings.player4.joystick.pedal2_2 = null;

                // The save runs once, after all fields are cleared, and only on confirmation.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Load Defaults for player four writes the same labels and codes as player three's
        /// handler. The two sets are written out separately, so changing one does not change the
        /// other.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4LoadDefaultsButton_Click(object sender, EventArgs e)
        {
            ResetController resetController = new ResetController(Players.Four, "Load Default", "Joystick");
            resetController.StartPosition = FormStartPosition.Manual;
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            resetController.ShowDialog();
            bool resetControllerResponse = resetController.getResponse();
            // Nothing is changed or saved unless the dialog returned true.
            if (resetControllerResponse)
            {
                // As for player three, the comma-separated labels mirror the primary and _2 code
                // pairs assigned below.
                MameAutoConfigJoystickPlayer4UpTextBox.Text = "UP,H1_UP";
                MameAutoConfigJoystickPlayer4DownTextBox.Text = "DWN,H1_DWN";
                MameAutoConfigJoystickPlayer4LeftTextBox.Text = "LFT,H1_LFT";
                MameAutoConfigJoystickPlayer4RightTextBox.Text = "RHT,H1_RHT";
                MameAutoConfigJoystickPlayer4Button1TextBox.Text = "BUT_1";
                MameAutoConfigJoystickPlayer4Button2TextBox.Text = "BUT_2";
                MameAutoConfigJoystickPlayer4Button3TextBox.Text = "BUT_3";
                MameAutoConfigJoystickPlayer4Button4TextBox.Text = "BUT_4";
                MameAutoConfigJoystickPlayer4Button5TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer4Button6TextBox.Text = "BUT_6,Z-";
                MameAutoConfigJoystickPlayer4StartTextBox.Text = "BUT_8";
                MameAutoConfigJoystickPlayer4CoinTextBox.Text = "BUT_7";
                MameAutoConfigJoystickPlayer4Pedal1TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer4Pedal2TextBox.Text = "BUT_6,Z-";

                controllerSettings.player4.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
                controllerSettings.player4.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
                controllerSettings.player4.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
                controllerSettings.player4.joystick.down_2 = "JOYCODE_#_HATSWITCHD";
                controllerSettings.player4.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
                controllerSettings.player4.joystick.left_2 = "JOYCODE_#_HATSWITCHL";
                controllerSettings.player4.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
                controllerSettings.player4.joystick.right_2 = "JOYCODE_#_HATSWITCHR";
                controllerSettings.player4.joystick.button1 = "JOYCODE_#_BUTTON1";
                controllerSettings.player4.joystick.button1_2 = null;

                controllerSettings.player4.joystick.button2 = "JOYCODE_#_BUTTON2";
                controllerSettings.player4.joystick.button2_2 = null;
                controllerSettings.player4.joystick.button3 = "JOYCODE_#_BUTTON3";
                controllerSettings.player4.joystick.button3_2 = null;
                controllerSettings.player4.joystick.button4 = "JOYCODE_#_BUTTON4";
                controllerSettings.player4.joystick.button4_2 = null;
                controllerSettings.player4.joystick.button5 = "JOYCODE_#_BUTTON5";
                controllerSettings.player4.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player4.joystick.button6 = "JOYCODE_#_BUTTON6";
                controllerSettings.player4.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
                controllerSettings.player4.joystick.start = "JOYCODE_#_BUTTON8";
                controllerSettings.player4.joystick.start_2 = null;
                controllerSettings.player4.joystick.coin = "JOYCODE_#_BUTTON7";
                controllerSettings.player4.joystick.coin_2 = null;
                // The pedal defaults again copy Button 5 and Button 6, including their Z-axis
                // alternatives.
                controllerSettings.player4.joystick.pedal1 = "JOYCODE_#_BUTTON5";
                controllerSettings.player4.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player4.joystick.pedal2 = "JOYCODE_#_BUTTON6";
                controllerSettings.player4.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";

                // All 28 player four fields have been assigned by this point, so one save stores
                // the complete default layout.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player five's Up box, using Players.Five, player five's combo box and
        /// controllerSettings.player5.
        /// </summary>
        private void MameAutoConfigJoystickPlayer5UpTextBox_Click(object sender, EventArgs e)
        {
            // The combo box text passed here belongs to player five, so each player's capture uses
            // its own selection.
            MameAutoConfigUtility.JoystickCaptureResponse captureResponse = getJoystickCapture(Players.Five,"Up", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (captureResponse.captureButton != null && captureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5UpTextBox.Text = captureResponse.captureButton;
            }
            // As in the other handlers, only an empty capture leaves the settings and the saved
            // state untouched.
            if (captureResponse.captureButton != "")
            {
                MapJoystickToMame joystickToMame = new MapJoystickToMame();
                string[] buttonArray = joystickToMame.mapToMameKeys(captureResponse.captureButton);
                // Slot 0 goes to up and slot 1 to up_2, each converted by
                // convertMameButtonDashesToNull first.
                controllerSettings.player5.joystick.up = convertMameButtonDashesToNull(buttonArray[0]);
                controllerSettings.player5.joystick.up_2 = convertMameButtonDashesToNull(buttonArray[1]);
                // The change is persisted before the handler returns.
                saveMameControllerSettings();
            }
        }
    }
}
