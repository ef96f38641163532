/*
 * Lets the user pick and configure joysticks for the MAME auto-config screens, one handler per
 * control on the form. Selecting a device in a player's combo box resolves it through
 * `getMameAutoConfigJoystickController`, which scans `joystickEnumerations`. That lookup decides
 * whether the player's binding boxes are enabled and whether the tabs are flagged red. The device
 * name and path are then written into the shared `controllerSettings` object, which is saved and
 * pushed back to the UI. Binding boxes are filled either by a capture dialog through
 * `getJoystickCapture` or by fixed default tables, and the player 6 defaults are also written
 * straight into `controllerSettings` and saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using Microsoft.DirectX.DirectInput;

using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
	{
        //MAME START
        private void MameAutoConfigJoystickPlayer6LoadDefaultsButton_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before overwriting anything; the dialog is built for player
            // six with the "Load Default" action on the joystick section.
            ResetController resetController = new ResetController(Players.Six, "Load Default", "Joystick");
            // Manual start position is required, otherwise the `Location` set on the next line
            // would be ignored by WinForms.
            resetController.StartPosition = FormStartPosition.Manual;
            // Places the dialog at a fixed offset of 180 pixels right and 80 down from this form's
            // top-left corner, so it opens over the form wherever the window has been moved; a
            // form at (100, 50) puts it at (280, 130).
            resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
            // `ShowDialog` blocks until the dialog closes, so the response read on the next line
            // is already final.
            resetController.ShowDialog();
            // Only a true answer applies the defaults; any other answer leaves both the text boxes
            // and `controllerSettings` untouched.
            bool response = resetController.getResponse();
            if(response == true)
            {
                // The text boxes hold a short display form of the codes set further down;
                // comma-separated parts mirror the primary and secondary code, as in "UP,H1_UP"
                // for the Y-axis up switch plus the hat switch.
                MameAutoConfigJoystickPlayer6UpTextBox.Text = "UP,H1_UP";
                MameAutoConfigJoystickPlayer6DownTextBox.Text = "DWN,H1_DWN";
                MameAutoConfigJoystickPlayer6LeftTextBox.Text = "LFT,H1_LFT";
                MameAutoConfigJoystickPlayer6RightTextBox.Text = "RHT,H1_RHT";
                MameAutoConfigJoystickPlayer6Button1TextBox.Text = "BUT_1";
                MameAutoConfigJoystickPlayer6Button2TextBox.Text = "BUT_2";
                MameAutoConfigJoystickPlayer6Button3TextBox.Text = "BUT_3";
                MameAutoConfigJoystickPlayer6Button4TextBox.Text = "BUT_4";
                // Buttons 5 and 6 carry a Z-axis direction as a second binding, shown here as "Z+"
                // and "Z-" and stored below as the Z-axis positive and negative switches.
                MameAutoConfigJoystickPlayer6Button5TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer6Button6TextBox.Text = "BUT_6,Z-";
                // Start and coin are swapped against their numbering: start shows button 8 and
                // coin shows button 7, matching the codes assigned below.
                MameAutoConfigJoystickPlayer6StartTextBox.Text = "BUT_8";
                MameAutoConfigJoystickPlayer6CoinTextBox.Text = "BUT_7";
                // The pedals reuse exactly the button 5 and button 6 bindings, so a pedal and a
                // button can end up on the same physical input.
                MameAutoConfigJoystickPlayer6Pedal1TextBox.Text = "BUT_5,Z+";
                MameAutoConfigJoystickPlayer6Pedal2TextBox.Text = "BUT_6,Z-";

                //player6
                controllerSettings.player6.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
                controllerSettings.player6.joystick.up_2 = "JOYCODE_#_HATSWITCHU"; //fallback for xinput
                controllerSettings.player6.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
                controllerSettings.player6.joystick.down_2 = "JOYCODE_#_HATSWITCHD"; //fallback for xinput
                controllerSettings.player6.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
                controllerSettings.player6.joystick.left_2 = "JOYCODE_#_HATSWITCHL"; //fallback for xinput
                controllerSettings.player6.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
                controllerSettings.player6.joystick.right_2 = "JOYCODE_#_HATSWITCHR"; //fallback for xinput
                controllerSettings.player6.joystick.button1 = "JOYCODE_#_BUTTON1";
                // Null in a `_2` field means the input has no secondary binding; buttons 1 to 4,
                // start and coin get none.
                controllerSettings.player6.joystick.button1_2 = null;
                controllerSettings.player6.joystick.button2 = "JOYCODE_#_BUTTON2";
                controllerSettings.player6.joystick.button2_2 = null;
                controllerSettings.player6.joystick.button3 = "JOYCODE_#_BUTTON3";
                controllerSettings.player6.joystick.button3_2 = null;
                controllerSettings.player6.joystick.button4 = "JOYCODE_#_BUTTON4";
                controllerSettings.player6.joystick.button4_2 = null;
                controllerSettings.player6.joystick.button5 = "JOYCODE_#_BUTTON5";
                // Binds button 5 to the positive Z-axis switch as its second code, matching the
                // "Z+" shown in its text box.
                controllerSettings.player6.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player6.joystick.button6 = "JOYCODE_#_BUTTON6";
                controllerSettings.player6.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
                controllerSettings.player6.joystick.start = "JOYCODE_#_BUTTON8";
                controllerSettings.player6.joystick.start_2 = null;
                controllerSettings.player6.joystick.coin = "JOYCODE_#_BUTTON7";
                controllerSettings.player6.joystick.coin_2 = null;
                // The pedal codes repeat the button 5 and 6 pairs exactly, including the Z-axis
                // secondaries.
                controllerSettings.player6.joystick.pedal1 = "JOYCODE_#_BUTTON5";
                controllerSettings.player6.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
                controllerSettings.player6.joystick.pedal2 = "JOYCODE_#_BUTTON6";
                controllerSettings.player6.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";

                // Persists immediately, so confirmed defaults survive even if the user never
                // touches another control.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Each driving capture handler follows the same pattern: it opens a capture for player
        /// one, passing the input label and the device name currently shown in the driving combo
        /// box.
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1UpTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Up", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            // A null or empty `captureButton` leaves the box unchanged, so a capture that returns
            // nothing keeps the previous binding instead of blanking it.
            if (response.captureButton != null && response.captureButton != "")
            {
                // Only the text box is updated here; nothing in this handler writes to
                // `controllerSettings` or calls the save method.
                MameAutoConfigJoystickDrivingPlayer1UpTextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow as the Up handler, labelled "Down".
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1DownTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Down", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1DownTextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow, labelled "Left".
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1LeftTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Left", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1LeftTextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow, labelled "Right".
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1RightTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Right", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1RightTextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow for the first action button; the label string "Button 1" is passed
        /// through to `getJoystickCapture` as-is.
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1Button1TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 1", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1Button1TextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow, labelled "Button 2".
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1Button2TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 2", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1Button2TextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow, labelled "Button 3".
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1Button3TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 3", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1Button3TextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow, labelled "Button 4".
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1Button4TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 4", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1Button4TextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow, labelled "Button 5".
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1Button5TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 5", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1Button5TextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow, labelled "Button 6".
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1Button6TextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 6", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1Button6TextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow, labelled "Start".
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1StartTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Start", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1StartTextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Same capture flow, labelled "Coin"; it is the last of the twelve driving inputs, and
        /// there are no pedal boxes in the driving set.
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1CoinTextBox_Click(object sender, EventArgs e)
        {
            JoystickCaptureResponse response = getJoystickCapture(Players.One, "Coin", MameAutoConfigJoystickDrivingPlayer1ComboBox.Text);
            if (response.captureButton != null && response.captureButton != "")
            {
                MameAutoConfigJoystickDrivingPlayer1CoinTextBox.Text = response.captureButton;
            }
        }
        /// <summary>
        /// Marks every driving binding as unassigned by writing the eight-dash placeholder into all
        /// twelve boxes; no settings are changed or saved.
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1ClearAllButton_Click(object sender, EventArgs e)
        {
            // The placeholder is a visible string, not an empty value, so it differs from what the
            // load-defaults handler below writes.
            MameAutoConfigJoystickDrivingPlayer1UpTextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1DownTextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1LeftTextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1RightTextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1Button1TextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1Button2TextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1Button3TextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1Button4TextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1Button5TextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1Button6TextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1StartTextBox.Text = "--------";
            MameAutoConfigJoystickDrivingPlayer1CoinTextBox.Text = "--------";
        }

        /// <summary>
        /// Writes an empty string into every driving binding box, unlike clear-all, which writes
        /// dashes; like clear-all, it neither updates `controllerSettings` nor saves.
        /// </summary>
        private void MameAutoConfigJoystickDrivingPlayer1LoadDefaultsButton_Click(object sender, EventArgs e)
        {
            MameAutoConfigJoystickDrivingPlayer1UpTextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1DownTextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1LeftTextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1RightTextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1Button1TextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1Button2TextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1Button3TextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1Button4TextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1Button5TextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1Button6TextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1StartTextBox.Text = "";
            MameAutoConfigJoystickDrivingPlayer1CoinTextBox.Text = "";
        }
        /// <summary>
        /// Resolves a device name to a `Controller` by scanning `joystickEnumerations` in order;
        /// the first entry whose HID name or XInput player name equals `deviceName` wins. If
        /// nothing matches, both `name` and `path` stay null, and callers use `name == null` as the
        /// "not found" signal.
        /// </summary>
        private Controller getMameAutoConfigJoystickController(string deviceName)
        {
            Controller controller = new Controller();
            // Both fields start null explicitly because they are the not-found result returned
            // when the loop finds no match.
            controller.path = null;
            controller.name = null;
            // The comparison is exact and case-sensitive; a null `deviceName` never matches,
            // because `string.Equals(null)` returns false.
            foreach (DeviceEnumeration de in joystickEnumerations)
            {
                //look for hid name
                if (de.deviceName.Equals(deviceName)
                    ||
                    (de.deviceXInputPlayerName != null && de.deviceXInputPlayerName.Equals(deviceName))
                    )
                {
                    // The returned name is always the HID device name, even when the match came
                    // through the XInput player name.
                    controller.name = de.deviceName;
                    // The path is the enumeration's `vidPid` with every ampersand turned into `#`;
                    // for example, "A&B&C" becomes "A#B#C".
                    controller.path = (de.vidPid.Replace("&","#"));
                    // Stops at the first match, so with duplicate names only the earliest
                    // enumerated device is used.
                    break;
                }
            }

            return controller;
        }
        /// <summary>
        /// Reports whether `xInputDevicesOrderedByPlayer` holds a device assigned to the given
        /// player slot. Only players One to Four are mapped to slots 1 to 4; any other player value
        /// matches no branch and always yields false.
        /// </summary>
        private bool IsXInputControllerDetected(Players player)
        {
            // A null list and an empty list both fall through to false, without an exception.
            if(xInputDevicesOrderedByPlayer != null)
            {
                if(xInputDevicesOrderedByPlayer.Count > 0)
                {
                    // Returns on the first device whose slot matches; the order of the list does
                    // not affect the result, only whether any match exists.
                    foreach (DeviceXInput de in xInputDevicesOrderedByPlayer)
                    {

                        // The player is tested inside the loop, so the same branch is re-checked
                        // for every device; for Players.Two, only a device with `xInputPlayer`
                        // equal to 2 returns true.
                        if (player.Equals(Players.One))
                        {
                            if(de.xInputPlayer == 1)
                            {
                                return true;
                            }
                        }
                        else if (player.Equals(Players.Two))
                        {
                            if (de.xInputPlayer == 2)
                            {
                                return true;
                            }
                        }
                        else if (player.Equals(Players.Three))
                        {
                            if (de.xInputPlayer == 3)
                            {
                                return true;
                            }
                        }
                        else if (player.Equals(Players.Four))
                        {
                            if (de.xInputPlayer == 4)
                            {
                                return true;
                            }
                        }

                    }
                }
            }
            // Reached when the list is null or empty, no device has the requested slot, or the
            // player is outside One to Four.
            return false;
        }
        /// <summary>
        /// True exactly when `getMameAutoConfigJoystickController` finds a matching enumeration,
        /// i.e. when the returned name is non-null.
        /// </summary>
        private bool DoesJoystickExsist(string deviceName)
        {
            bool foundDevice = false;
            // Matching includes XInput player names as well as HID names, so a combo box showing
            // either form counts as present.
            Controller controller = getMameAutoConfigJoystickController(deviceName);
            if(controller.name != null)
            {
                foundDevice = true;
            }

            return foundDevice;
        }
        /// <summary>
        /// Runs whenever player one's joystick selection changes. It resets the tab colours,
        /// enables or disables the fourteen binding boxes depending on whether the chosen device is
        /// currently enumerated, stores the selection in `controllerSettings`, then saves and
        /// refreshes the UI.
        /// </summary>
        private void MameAutoConfigJoystickPlayer1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Colours are reset to neutral first so a previous red warning is cleared whenever the
            // new choice is valid or "Disabled".
            MameAutoConfigJoystickPlayer1TabPage.BackColor = Color.Gray;
            MameAutoConfigPlayer1TabPage.BackColor = Color.Gray;
            SetPlayer1TabHeader("Joystick", Color.Gainsboro);
            SetPlayersTabHeader("Player 1", Color.Gainsboro);
            // The existence check uses the combo box's displayed `Text`, while the stored name
            // further down comes from `SelectedItem`.
            if (DoesJoystickExsist(MameAutoConfigJoystickPlayer1ComboBox.Text) == false)
            {
                // With no matching device, all fourteen boxes, including both pedals, are disabled
                // so captures cannot run against a missing controller.
                MameAutoConfigJoystickPlayer1UpTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1DownTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1LeftTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1RightTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1Button1TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1Button2TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1Button3TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1Button4TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1Button5TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1Button6TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1StartTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1CoinTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1Pedal1TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer1Pedal2TextBox.Enabled = false;
                // "Disabled" is a deliberate choice and only greys the inputs out; any other
                // unmatched name, such as a device that was unplugged, turns the joystick tab and
                // both tab headers red.
                if (MameAutoConfigJoystickPlayer1ComboBox.Text != "Disabled")
                {
                    MameAutoConfigJoystickPlayer1TabPage.BackColor = Color.Red;
                    SetPlayer1TabHeader("Joystick", Color.Red);
                    SetPlayersTabHeader("Player 1", Color.Red);
                }
            }
            else
            {
                // A found device re-enables all fourteen boxes, reversing any earlier disable.
                MameAutoConfigJoystickPlayer1UpTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1DownTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1LeftTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1RightTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1Button1TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1Button2TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1Button3TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1Button4TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1Button5TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1Button6TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1StartTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1CoinTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1Pedal1TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer1Pedal2TextBox.Enabled = true; 
            }

            //new structure
            controllerSettings.player1.joystick.controller.name = convertMameButtonDashesToNull(MameAutoConfigJoystickPlayer1ComboBox.SelectedItem);


            // For an unmatched or null name the lookup returns a null path, so the stored path is
            // cleared rather than left pointing at the previous device.
            string devicepath = getMameAutoConfigJoystickController(controllerSettings.player1.joystick.controller.name).path;
            controllerSettings.player1.joystick.controller.path = devicepath;

            // Saving happens before the UI refresh, so the refresh runs after `controllerSettings`
            // has been persisted with the new name and path.
            saveMameControllerSettings();
            setMameControllerSettingsUi();

        }
        /// <summary>
        /// Player two's version of the selection handler; it touches only player two's tab,
        /// headers, boxes and `controllerSettings.player2`.
        /// </summary>
        private void MameAutoConfigJoystickPlayer2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets player two's tab colours so an earlier red warning does not persist after a
            // valid or "Disabled" choice.
            MameAutoConfigJoystickPlayer2TabPage.BackColor = Color.Gray;
            MameAutoConfigPlayer2TabPage.BackColor = Color.Gray;
            SetPlayer2TabHeader("Joystick", Color.Gainsboro);
            SetPlayersTabHeader("Player 2", Color.Gainsboro);
            // As for player one, presence is tested with the displayed text, not the selected
            // item.
            if (DoesJoystickExsist(MameAutoConfigJoystickPlayer2ComboBox.Text) == false)
            {
                // Disables all fourteen of player two's binding boxes when the device is not
                // currently enumerated.
                MameAutoConfigJoystickPlayer2UpTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2DownTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2LeftTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2RightTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2Button1TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2Button2TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2Button3TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2Button4TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2Button5TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2Button6TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2StartTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2CoinTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2Pedal1TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer2Pedal2TextBox.Enabled = false;
                // Only a non-"Disabled" missing device marks player two's tab and headers red.
                if (MameAutoConfigJoystickPlayer2ComboBox.Text != "Disabled")
                {
                    MameAutoConfigJoystickPlayer2TabPage.BackColor = Color.Red;
                    SetPlayer2TabHeader("Joystick", Color.Red);
                    SetPlayersTabHeader("Player 2", Color.Red);
                }
            }
            else
            {
                // Re-enables every player two binding box when the device was found.
                MameAutoConfigJoystickPlayer2UpTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2DownTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2LeftTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2RightTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2Button1TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2Button2TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2Button3TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2Button4TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2Button5TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2Button6TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2StartTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2CoinTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2Pedal1TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer2Pedal2TextBox.Enabled = true;
            }

            //new structure (removed dashes)
            controllerSettings.player2.joystick.controller.name = convertMameButtonDashesToNull(MameAutoConfigJoystickPlayer2ComboBox.SelectedItem);

            // A null path is stored when the name matches no enumerated device.
            string devicepath = getMameAutoConfigJoystickController(controllerSettings.player2.joystick.controller.name).path;
            controllerSettings.player2.joystick.controller.path = devicepath;

            // Persists the new selection, then refreshes the UI in the same order as player one.
            saveMameControllerSettings();
            setMameControllerSettingsUi();
        }
        /// <summary>
        /// Player three's version of the selection handler, with the same steps and order as
        /// players one and two.
        /// </summary>
        private void MameAutoConfigJoystickPlayer3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Neutral colours first, so the red state is recomputed from scratch on every change.
            MameAutoConfigJoystickPlayer3TabPage.BackColor = Color.Gray;
            MameAutoConfigPlayer3TabPage.BackColor = Color.Gray;
            SetPlayer3TabHeader("Joystick", Color.Gainsboro);
            SetPlayersTabHeader("Player 3", Color.Gainsboro);
            // The lookup decides between the disable branch and the enable branch for player
            // three's fourteen boxes.
            if (DoesJoystickExsist(MameAutoConfigJoystickPlayer3ComboBox.Text) == false)
            {
                // Missing device: every player three binding box, including both pedals, is
                // disabled.
                MameAutoConfigJoystickPlayer3UpTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3DownTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3LeftTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3RightTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3Button1TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3Button2TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3Button3TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3Button4TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3Button5TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3Button6TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3StartTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3CoinTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3Pedal1TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer3Pedal2TextBox.Enabled = false;
                // Red marking is skipped for "Disabled", which only greys out the inputs.
                if (MameAutoConfigJoystickPlayer3ComboBox.Text != "Disabled")
                {
                    MameAutoConfigJoystickPlayer3TabPage.BackColor = Color.Red;
                    SetPlayer3TabHeader("Joystick", Color.Red);
                    SetPlayersTabHeader("Player 3", Color.Red);
                }
            }
            else
            {
                // Found device: all fourteen player three boxes are enabled again.
                MameAutoConfigJoystickPlayer3UpTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3DownTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3LeftTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3RightTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3Button1TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3Button2TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3Button3TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3Button4TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3Button5TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3Button6TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3StartTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3CoinTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3Pedal1TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer3Pedal2TextBox.Enabled = true;
            }

            //new structure (removed dashes)
            controllerSettings.player3.joystick.controller.name = convertMameButtonDashesToNull(MameAutoConfigJoystickPlayer3ComboBox.SelectedItem);

            // Unmatched names give a null path, clearing any path stored for the previous device.
            string devicepath = getMameAutoConfigJoystickController(controllerSettings.player3.joystick.controller.name).path;
            controllerSettings.player3.joystick.controller.path = devicepath;

            // Saves the player three selection before refreshing the UI from the settings.
            saveMameControllerSettings();
            setMameControllerSettingsUi();
        }
        /// <summary>
        /// Player four's version of the selection handler; the shown player handlers cover players
        /// one to four, and this one follows the same order.
        /// </summary>
        private void MameAutoConfigJoystickPlayer4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears any earlier warning colour on player four's tabs before the new choice is
            // checked.
            MameAutoConfigJoystickPlayer4TabPage.BackColor = Color.Gray;
            MameAutoConfigPlayer4TabPage.BackColor = Color.Gray;
            SetPlayer4TabHeader("Joystick", Color.Gainsboro);
            SetPlayersTabHeader("Player 4", Color.Gainsboro);
            // Presence is tested against the displayed text, consistent with the other three
            // players.
            if (DoesJoystickExsist(MameAutoConfigJoystickPlayer4ComboBox.Text) == false)
            {
                // Missing device: disables all fourteen player four binding boxes.
                MameAutoConfigJoystickPlayer4UpTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4DownTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4LeftTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4RightTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4Button1TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4Button2TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4Button3TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4Button4TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4Button5TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4Button6TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4StartTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4CoinTextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4Pedal1TextBox.Enabled = false;
                MameAutoConfigJoystickPlayer4Pedal2TextBox.Enabled = false;
                // As for the other players, only a missing device other than "Disabled" turns the
                // tab and headers red.
                if (MameAutoConfigJoystickPlayer4ComboBox.Text != "Disabled")
                {
                    MameAutoConfigJoystickPlayer4TabPage.BackColor = Color.Red;
                    SetPlayer4TabHeader("Joystick", Color.Red);
                    SetPlayersTabHeader("Player 4", Color.Red);
                }
            }
            else
            {
                // Found device: re-enables every player four binding box.
                MameAutoConfigJoystickPlayer4UpTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4DownTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4LeftTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4RightTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4Button1TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4Button2TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4Button3TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4Button4TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4Button5TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4Button6TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4StartTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4CoinTextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4Pedal1TextBox.Enabled = true;
                MameAutoConfigJoystickPlayer4Pedal2TextBox.Enabled = true;
            }

            //new structure (removed dashes)
            controllerSettings.player4.joystick.controller.name = convertMameButtonDashesToNull(MameAutoConfigJoystickPlayer4ComboBox.SelectedItem);

            // A name with no enumerated match leaves player four with a null device path.
            string devicepath = getMameAutoConfigJoystickController(controllerSettings.player4.joystick.controller.name).path;
            controllerSettings.player4.joystick.controller.path = devicepath;

            // Persists, then refreshes the UI, the final step shared by all four selection
            // handlers.
            saveMameControllerSettings();
            setMameControllerSettingsUi();
        }
        //MAME END
    }
}
