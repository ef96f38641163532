/*
 * Handles player one's controller setup: the keyboard and joystick handlers open a capture dialog,
 * show the captured name in the clicked textbox, convert it to MAME codes, store the codes in the
 * shared controllerSettings.player1 object and then call saveMameControllerSettings. Keyboard
 * captures go through getKeyboardCapture and MapKeyboardToMame and give one code per input.
 * Joystick captures go through getJoystickCapture and MapJoystickToMame and give a primary and an
 * alternate code, stored in paired fields such as up and up_2. The Clear All and Load Default
 * buttons first ask for confirmation in a modal ResetController dialog, and only a true answer
 * changes the controls, the settings or the saved state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1DownTextBox_Click(object sender, System.EventArgs e)
		{
			// getKeyboardCapture is called for player one's Down input, and the string it returns
			// drives both the display and the stored setting below.
			String result = getKeyboardCapture(Players.One, "Down");
			// The textbox is overwritten only when something came back, so a null or empty result
			// leaves the previous text on screen.
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1DownTextBox.Text = result;
			}
			// This test excludes only the empty string, so an empty result skips mapping and
			// saving, while any other value, null included, goes on to the converter.
			if (result != "")
			{
				// A new MapKeyboardToMame is created on each click. The textbox keeps the captured
				// name, while the setting gets the converter's output, so the two can differ in
				// form.
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				// mapToMameKey's return value replaces result, so from here on result holds the
				// converted code rather than the text shown in the textbox.
				result = converter.mapToMameKey(result);
				// The converted code passes through convertMameButtonDashesToNull before storing,
				// so the down field holds that helper's return value, not the raw converter
				// output.
				controllerSettings.player1.keyboard.down = convertMameButtonDashesToNull(result);
				// saveMameControllerSettings takes no arguments. It works from the shared
				// controllerSettings object, not from the field just written.
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1LeftTextBox_Click(object sender, System.EventArgs e)
		{
			// The Left input follows the same capture, display, convert and save steps as Down.
			String result = getKeyboardCapture(Players.One, "Left");
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1LeftTextBox.Text = result;
			}
			if (result != "")
			{
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				result = converter.mapToMameKey(result);
				// The captured name stays in the Left textbox, and the converted and dash-checked
				// code goes into the left field.
				controllerSettings.player1.keyboard.left = convertMameButtonDashesToNull(result);
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1RightTextBox_Click(object sender, System.EventArgs e)
		{
			String result = getKeyboardCapture(Players.One, "Right");
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1RightTextBox.Text = result;
			}
			if (result != "")
			{
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				result = converter.mapToMameKey(result);
				// The right field gets the converted code, and the Right textbox keeps the
				// captured name.
				controllerSettings.player1.keyboard.right = convertMameButtonDashesToNull(result);
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1Button1TextBox_Click(object sender, System.EventArgs e)
		{
			// The label "Button 1" is passed to the capture for player one and feeds the button1
			// setting below.
			String result = getKeyboardCapture(Players.One, "Button 1");
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1Button1TextBox.Text = result;
			}
			if (result != "")
			{
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				result = converter.mapToMameKey(result);
				// Load Default shows "LCONTROL" on screen and stores "KEYCODE_LCONTROL" in this
				// same field, which shows how the displayed text and the stored value are paired
				// for button1.
				controllerSettings.player1.keyboard.button1 = convertMameButtonDashesToNull(result);
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1Button2TextBox_Click(object sender, System.EventArgs e)
		{
			String result = getKeyboardCapture(Players.One, "Button 2");
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1Button2TextBox.Text = result;
			}
			if (result != "")
			{
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				result = converter.mapToMameKey(result);
				// Button 2 stores its code in button2. Its textbox is updated only when the
				// capture returned non-empty text.
				controllerSettings.player1.keyboard.button2 = convertMameButtonDashesToNull(result);
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1Button3TextBox_Click(object sender, System.EventArgs e)
		{
			String result = getKeyboardCapture(Players.One, "Button 3");
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1Button3TextBox.Text = result;
			}
			if (result != "")
			{
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				result = converter.mapToMameKey(result);
				// Button 3's converted code goes into button3. Load Default sets it to
				// "KEYCODE_SPACE" and reuses that code for pedal2.
				controllerSettings.player1.keyboard.button3 = convertMameButtonDashesToNull(result);
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1Button4TextBox_Click(object sender, System.EventArgs e)
		{
			String result = getKeyboardCapture(Players.One, "Button 4");
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1Button4TextBox.Text = result;
			}
			if (result != "")
			{
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				result = converter.mapToMameKey(result);
				// Button 4's converted code goes into button4, followed by the same per-click
				// save.
				controllerSettings.player1.keyboard.button4 = convertMameButtonDashesToNull(result);
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1Button5TextBox_Click(object sender, System.EventArgs e)
		{
			String result = getKeyboardCapture(Players.One, "Button 5");
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1Button5TextBox.Text = result;
			}
			if (result != "")
			{
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				result = converter.mapToMameKey(result);
				// Button 5's code goes into button5. The defaults pair "Z" on screen with
				// "KEYCODE_Z" here.
				controllerSettings.player1.keyboard.button5 = convertMameButtonDashesToNull(result);
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1Button6TextBox_Click(object sender, System.EventArgs e)
		{
			String result = getKeyboardCapture(Players.One, "Button 6");
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1Button6TextBox.Text = result;
			}
			if (result != "")
			{
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				result = converter.mapToMameKey(result);
				// Button 6's code goes into button6. The defaults pair "X" on screen with
				// "KEYCODE_X".
				controllerSettings.player1.keyboard.button6 = convertMameButtonDashesToNull(result);
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1StartTextBox_Click(object sender, System.EventArgs e)
		{
			String result = getKeyboardCapture(Players.One, "Start");
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1StartTextBox.Text = result;
			}
			if (result != "")
			{
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				result = converter.mapToMameKey(result);
				// The Start input goes into start. The defaults show "1" and store "KEYCODE_1".
				controllerSettings.player1.keyboard.start = convertMameButtonDashesToNull(result);
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1CoinTextBox_Click(object sender, System.EventArgs e)
		{
			String result = getKeyboardCapture(Players.One, "Coin");
			if (result != null && result != "")
			{
				this.MameAutoConfigKeyboardPlayer1CoinTextBox.Text = result;
			}
			if (result != "")
			{
				MameAutoConfigUtility.MapKeyboardToMame converter = new MameAutoConfigUtility.MapKeyboardToMame();
				result = converter.mapToMameKey(result);
				// The Coin input goes into coin. The defaults show "5" and store "KEYCODE_5".
				controllerSettings.player1.keyboard.coin = convertMameButtonDashesToNull(result);
				saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1ClearAllButton_Click(object sender, System.EventArgs e)
		{
			// ResetController gets the player, the action label and the device type. The form is
			// placed 180 pixels right of and 80 pixels below this form's top-left corner.
			// StartPosition must be Manual for that Location to be honoured.
			ResetController gForm = new ResetController(Players.One, "Clear All","Keyboard");
			gForm.StartPosition = FormStartPosition.Manual;
			gForm.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
			// ShowDialog blocks until the dialog closes, so getResponse is read only after the
			// user has answered.
			gForm.ShowDialog();
			bool response = gForm.getResponse();
			// A false response leaves every textbox and every setting as it was and skips the
			// save.
			if (response)
			{
				// All fourteen keyboard textboxes, Up and both pedals included, get the dashed
				// placeholder.
				MameAutoConfigKeyboardPlayer1UpTextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1DownTextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1LeftTextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1RightTextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1Button1TextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1Button2TextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1Button3TextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1Button4TextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1Button5TextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1Button6TextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1StartTextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1CoinTextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1Pedal1TextBox.Text = "--------";
				MameAutoConfigKeyboardPlayer1Pedal2TextBox.Text = "--------";
				// Each matching keyboard field is set to null, so none of the fourteen inputs
				// keeps a binding when the save below runs.
				controllerSettings.player1.keyboard.up = null;
				controllerSettings.player1.keyboard.down = null;
				controllerSettings.player1.keyboard.left = null;
				controllerSettings.player1.keyboard.right = null;
				controllerSettings.player1.keyboard.button1 = null;
				controllerSettings.player1.keyboard.button2 = null;
				controllerSettings.player1.keyboard.button3 = null;
				controllerSettings.player1.keyboard.button4 = null;
				controllerSettings.player1.keyboard.button5 = null;
				controllerSettings.player1.keyboard.button6 = null;
				controllerSettings.player1.keyboard.start = null;
				controllerSettings.player1.keyboard.coin = null;
				controllerSettings.player1.keyboard.pedal1 = null;
				controllerSettings.player1.keyboard.pedal2 = null;
				// The save runs once, after all fourteen fields are cleared.
				this.saveMameControllerSettings();
			}
		}

		//utility to setup keyboard settings
		private void MameAutoConfigKeyboardPlayer1LoadDefaultsButton_Click(object sender, System.EventArgs e)
		{
			// This is the same confirmation dialog and position, labelled "Load Default".
			ResetController gForm = new ResetController(Players.One, "Load Default","Keyboard");
			gForm.StartPosition = FormStartPosition.Manual;
			gForm.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
			gForm.ShowDialog();
			bool response = gForm.getResponse();
			if (response)
			{
				// Each textbox shows the bare key name, and the matching setting below gets the
				// same name with a KEYCODE_ prefix. For example, "UP" is shown and "KEYCODE_UP" is
				// stored.
				MameAutoConfigKeyboardPlayer1UpTextBox.Text = "UP";
				MameAutoConfigKeyboardPlayer1DownTextBox.Text = "DOWN";
				MameAutoConfigKeyboardPlayer1LeftTextBox.Text = "LEFT";
				MameAutoConfigKeyboardPlayer1RightTextBox.Text = "RIGHT";
				MameAutoConfigKeyboardPlayer1Button1TextBox.Text = "LCONTROL";
				MameAutoConfigKeyboardPlayer1Button2TextBox.Text = "LALT";
				MameAutoConfigKeyboardPlayer1Button3TextBox.Text = "SPACE";
				MameAutoConfigKeyboardPlayer1Button4TextBox.Text = "LSHIFT";
				MameAutoConfigKeyboardPlayer1Button5TextBox.Text = "Z";
				MameAutoConfigKeyboardPlayer1Button6TextBox.Text = "X";
				MameAutoConfigKeyboardPlayer1StartTextBox.Text = "1";
				MameAutoConfigKeyboardPlayer1CoinTextBox.Text = "5";
				// The pedal 1 and pedal 2 defaults reuse the keys of Button 2 and Button 3 (LALT
				// and SPACE), so after loading defaults those two keys are each bound to two
				// inputs.
				MameAutoConfigKeyboardPlayer1Pedal1TextBox.Text = "LALT";
				MameAutoConfigKeyboardPlayer1Pedal2TextBox.Text = "SPACE";
				// The display text above and these stored codes are written separately, so
				// changing one default requires changing both lines to keep them matched.
				controllerSettings.player1.keyboard.up = "KEYCODE_UP";
				controllerSettings.player1.keyboard.down = "KEYCODE_DOWN";
				controllerSettings.player1.keyboard.left = "KEYCODE_LEFT";
				controllerSettings.player1.keyboard.right = "KEYCODE_RIGHT";
				controllerSettings.player1.keyboard.button1 = "KEYCODE_LCONTROL";
				controllerSettings.player1.keyboard.button2 = "KEYCODE_LALT";
				controllerSettings.player1.keyboard.button3 = "KEYCODE_SPACE";
				controllerSettings.player1.keyboard.button4 = "KEYCODE_LSHIFT";
				controllerSettings.player1.keyboard.button5 = "KEYCODE_Z";
				controllerSettings.player1.keyboard.button6 = "KEYCODE_X";
				controllerSettings.player1.keyboard.start = "KEYCODE_1";
				controllerSettings.player1.keyboard.coin = "KEYCODE_5";
				controllerSettings.player1.keyboard.pedal1 = "KEYCODE_LALT";
				controllerSettings.player1.keyboard.pedal2 = "KEYCODE_SPACE";
				// The save runs once, after all fourteen defaults are assigned.
				this.saveMameControllerSettings();
			}
		}

		//utility to setup lightgun settings
		private void MameAutoConfigLightGunPlayer1ClearAllButton_Click(object sender, System.EventArgs e)
		{
			// This is the confirmation dialog for the light gun. The rest of the method runs only
			// on a true response.
			ResetController gForm = new ResetController(Players.One, "Clear All","Light Gun");
			gForm.StartPosition = FormStartPosition.Manual;
			gForm.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
			gForm.ShowDialog();
			bool response = gForm.getResponse();
			if (response)
			{
				// The six combo boxes are set to their first item. This method assigns no
				// controllerSettings field, but setting SelectedIndex raises SelectedIndexChanged
				// whenever the index actually changes.
				MameAutoConfigLightGunPlayer1Button1ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer1Button2ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer1Button3ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer1Button4ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer1StartComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer1CoinComboBox.SelectedIndex = 0;
				// saveMameControllerSettings is called even though this method writes no settings
				// field itself.
				this.saveMameControllerSettings();
			}
		}

		//utility to setup lightgun settings
		private void MameAutoConfigLightGunPlayer1DefaultsButton_Click(object sender, System.EventArgs e)
		{
			ResetController gForm = new ResetController(Players.One, "Load Default","Light Gun");
			gForm.StartPosition = FormStartPosition.Manual;
			gForm.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
			gForm.ShowDialog();
			bool response = gForm.getResponse();
			if (response)
			{
				// The defaults are fixed item positions: 1, 3, 0, 0, 5 and 6 for Button 1 to 4,
				// Start and Coin. They depend on each combo box's item order, and an index past
				// the end of a list throws ArgumentOutOfRangeException.
				MameAutoConfigLightGunPlayer1Button1ComboBox.SelectedIndex = 1;
				MameAutoConfigLightGunPlayer1Button2ComboBox.SelectedIndex = 3;
				MameAutoConfigLightGunPlayer1Button3ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer1Button4ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer1StartComboBox.SelectedIndex = 5;
				MameAutoConfigLightGunPlayer1CoinComboBox.SelectedIndex = 6;
				this.saveMameControllerSettings();
			}
		}

		//joystick handling
		//user to setup joystick settings
		private MameAutoConfigUtility.JoystickCaptureResponse getJoystickCapture(Players player, String name,String joystickName)
		{
			// The response object is created before any test, so callers always get a non-null
			// object, even when no capture takes place.
			MameAutoConfigUtility.JoystickCaptureResponse response = new MameAutoConfigUtility.JoystickCaptureResponse();
			String joystickValue = joystickName;
			// -1 remains the stick id handed to the dialog when no enumerated device matches the
			// name.
			int joystickChosen = -1;
			// A name containing "Disabled" skips both the device lookup and the dialog, and the
			// response comes back with its fields untouched.
			if (!joystickValue.Contains("Disabled"))
			{
				// joystickEnumerations is walked in order, and the search stops at the first
				// device that matches.
				foreach (DeviceEnumeration joystick in joystickEnumerations)
				{
					// A device matches on deviceName, or on deviceXInputPlayerName when that is
					// not null. The null check keeps Equals from being called on a missing XInput
					// name.
					if (joystick.deviceName.Equals(joystickName) || (joystick.deviceXInputPlayerName != null && joystick.deviceXInputPlayerName.Equals(joystickName)))
					{
						// stickId is a string parsed with int.Parse, so "2" gives 2, and a value
						// that is not a whole number throws FormatException.
						joystickChosen = int.Parse(joystick.stickId);
						break;
					}
				}

				// The dialog opens even when nothing matched, and then receives -1. It is stored
				// in the joystickCapture field rather than in a local variable.
				joystickCapture = new JoystickCapture(player, name, joystickChosen);
				joystickCapture.StartPosition = FormStartPosition.Manual;
				joystickCapture.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
				// ShowDialog blocks until the capture dialog closes, so getPrettyButtons and
				// getDevicePath read its final state.
				joystickCapture.ShowDialog();
				// captureButton receives the display text that the handlers put in their textboxes
				// and pass to MapJoystickToMame.
				response.captureButton = joystickCapture.getPrettyButtons();
				response.devicePath = joystickCapture.getDevicePath();
				// Focus is requested on all six player tab controls in turn. Control.Focus
				// succeeds only on a control that can take focus, and the last control that
				// succeeds keeps it.
				this.MameAutoConfigurationCustomPlayer1TabControl.Focus();
				this.MameAutoConfigurationCustomPlayer2TabControl.Focus();
				this.MameAutoConfigurationCustomPlayer3TabControl.Focus();
				this.MameAutoConfigurationCustomPlayer4TabControl.Focus();
				this.MameAutoConfigurationCustomPlayer5TabControl.Focus();
				this.MameAutoConfigurationCustomPlayer6TabControl.Focus();
			}
			return response;
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1UpTextBox_Click(object sender, System.EventArgs e)
		{
			// The current text of the player-one joystick combo box is the device name that
			// getJoystickCapture matches against the enumerated devices.
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Up",this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			// The textbox shows the captured button text only when the capture returned non-empty
			// text.
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1UpTextBox.Text = response.captureButton;
			}
			// As in the keyboard handlers, only an empty string stops the mapping and the save.
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				// mapToMameKeys returns an array. Entry 0 feeds up and entry 1 feeds up_2, so an
				// array shorter than two entries throws IndexOutOfRangeException.
				String[] result = converter.mapToMameKeys(response.captureButton);
				controllerSettings.player1.joystick.up = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.up_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1DownTextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Down", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1DownTextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// Entry 0 feeds down and entry 1 feeds down_2, each passed through
				// convertMameButtonDashesToNull first.
				controllerSettings.player1.joystick.down = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.down_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1LeftTextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Left", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1LeftTextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// The left and left_2 fields get the primary and alternate codes from the same
				// array.
				controllerSettings.player1.joystick.left = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.left_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1RightTextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Right", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1RightTextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// The right and right_2 fields get the primary and alternate codes, followed by
				// the per-click save.
				controllerSettings.player1.joystick.right = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.right_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1Button1TextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 1", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1Button1TextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// The button1 and button1_2 fields take entries 0 and 1. Both are written on every
				// capture that reaches here, so a capture with no alternate code overwrites any
				// earlier alternate.
				controllerSettings.player1.joystick.button1 = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.button1_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1Button2TextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 2", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1Button2TextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// The button2 and button2_2 fields get the primary and alternate codes from one
				// mapToMameKeys call.
				controllerSettings.player1.joystick.button2 = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.button2_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}
		
		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1Button3TextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 3", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1Button3TextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// The button3 and button3_2 fields get the primary and alternate codes.
				controllerSettings.player1.joystick.button3 = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.button3_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1Button4TextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 4", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1Button4TextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// The button4 and button4_2 fields get the primary and alternate codes.
				controllerSettings.player1.joystick.button4 = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.button4_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1Button5TextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 5", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1Button5TextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// The button5 and button5_2 fields get the primary and alternate codes.
				controllerSettings.player1.joystick.button5 = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.button5_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1Button6TextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Button 6", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1Button6TextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// The button6 and button6_2 fields get the primary and alternate codes.
				controllerSettings.player1.joystick.button6 = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.button6_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1StartTextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Start", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1StartTextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// The start and start_2 fields get the primary and alternate codes.
				controllerSettings.player1.joystick.start = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.start_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}

		//utility to setup joystick settings
		private void MameAutoConfigJoystickPlayer1CoinTextBox_Click(object sender, System.EventArgs e)
		{
			MameAutoConfigUtility.JoystickCaptureResponse response = getJoystickCapture(Players.One, "Coin", this.MameAutoConfigJoystickPlayer1ComboBox.Text);
			if (response.captureButton != null && response.captureButton != "")
			{
				this.MameAutoConfigJoystickPlayer1CoinTextBox.Text = response.captureButton;
			}
			if (response.captureButton != "")
			{
				MapJoystickToMame converter = new MapJoystickToMame();
				String[] result = converter.mapToMameKeys(response.captureButton);
				// The coin and coin_2 fields get the primary and alternate codes, followed by the
				// save.
				controllerSettings.player1.joystick.coin = convertMameButtonDashesToNull(result[0]);
				controllerSettings.player1.joystick.coin_2 = convertMameButtonDashesToNull(result[1]);
				saveMameControllerSettings();
			}
		}
        
		//remove all the joystick 1 settings
		private void MameAutoConfigJoystickPlayer1ClearAllButton_Click(object sender, System.EventArgs e)
		{
			// This is the same confirmation dialog, labelled for the joystick, and nothing changes
			// unless it returns true.
			ResetController gForm = new ResetController(Players.One, "Clear All", "Joystick");
			gForm.StartPosition = FormStartPosition.Manual;
			gForm.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
			gForm.ShowDialog();
			bool response = gForm.getResponse();
			if (response)
			{
				// The joystick textboxes get the same dashed placeholder used by the keyboard
				// Clear All, Up and both pedals included.
				MameAutoConfigJoystickPlayer1UpTextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1DownTextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1LeftTextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1RightTextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1Button1TextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1Button2TextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1Button3TextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1Button4TextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1Button5TextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1Button6TextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1StartTextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1CoinTextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1Pedal1TextBox.Text = "--------";
				MameAutoConfigJoystickPlayer1Pedal2TextBox.Text = "--------";
				// Each primary joystick field and its _2 partner are set to null, including
				// pedal1, pedal1_2, pedal2 and pedal2_2, so neither the primary nor the alternate
				// mapping of any input remains.
				controllerSettings.player1.joystick.up = null;
				controllerSettings.player1.joystick.down = null;
				controllerSettings.player1.joystick.left = null;
				controllerSettings.player1.joystick.right = null;
				controllerSettings.player1.joystick.button1 = null;
				controllerSettings.player1.joystick.button2 = null;
				controllerSettings.player1.joystick.button3 = null;
				controllerSettings.player1.joystick.button4 = null;
				controllerSettings.player1.joystick.button5 = null;
				controllerSettings.player1.joystick.button6 = null;
				controllerSettings.player1.joystick.start = null;
				controllerSettings.player1.joystick.coin = null;
				controllerSettings.player1.joystick.pedal1 = null;
				controllerSettings.player1.joystick.pedal1_2 = null;
				controllerSettings.player1.joystick.up_2 = null;
				controllerSettings.player1.joystick.down_2 = null;
				controllerSettings.player1.joystick.left_2 = null;
				controllerSettings.player1.joystick.right_2 = null;
				controllerSettings.player1.joystick.button1_2 = null;
				controllerSettings.player1.joystick.button2_2 = null;
				controllerSettings.player1.joystick.button3_2 = null;
				controllerSettings.player1.joystick.button4_2 = null;
				controllerSettings.player1.joystick.button5_2 = null;
				controllerSettings.player1.joystick.button6_2 = null;
				controllerSettings.player1.joystick.start_2 = null;
				controllerSettings.player1.joystick.coin_2 = null;
				controllerSettings.player1.joystick.coin_2 = null;
				controllerSettings.player1.joystick.pedal2 = null;
				controllerSettings.player1.joystick.pedal2_2 = null;
				// The save runs once, after every joystick field has been set to null.
				this.saveMameControllerSettings();
			}
		}
    }
}
