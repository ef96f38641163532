/*
 * Handles joystick selection for players 5 and 6, and the clear-all and default-load buttons for
 * the player 2 and 3 light gun tabs. Each joystick handler first resets tab colors and headers to
 * neutral. It then enables or disables that player's input boxes, depending on whether the
 * selected joystick exists, and flags a missing one in red. Last, it stores the chosen name and
 * looked-up path in controllerSettings, saves, and refreshes the UI. Each light gun handler opens
 * a modal ResetController dialog and changes the combo boxes only when the user confirms.
 */
#region Using Statements
using System;
using System.Web;
using System.Windows.Forms;
using Microsoft.DirectX.DirectInput;
using System.Management;
using System.Drawing;
using Microsoft.Win32;
#endregion

namespace BranoLix_v2_Pro_Utility
{
	public partial class Form1 : Form
	{
		// Joystick Player 5 Events
		#region MameAutoConfigJoystickPlayer5ComboBox_SelectedIndexChanged
		private void MameAutoConfigJoystickPlayer5ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Colors and headers are reset to neutral first, so a red warning from an earlier
			// selection does not linger once a valid joystick or "Disabled" is chosen.
			MameAutoConfigJoystickPlayer5TabPage.BackColor = Color.Gray;
			MameAutoConfigPlayer5TabPage.BackColor = Color.Gray;
			SetPlayer5TabHeader("Joystick", Color.Gainsboro);
			SetPlayersTabHeader("Player 5", Color.Gainsboro);

			// The check uses the combo box's display text, while the stored name below comes from
			// SelectedItem after conversion.
			if (DoesJoystickExsist(MameAutoConfigJoystickPlayer5ComboBox.Text) == false)
            {
				// All fourteen mapping boxes are disabled together, so no inputs can be edited for
				// a joystick that is absent or turned off.
				MameAutoConfigJoystickPlayer5UpTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5DownTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5LeftTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5RightTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5Button1TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5Button2TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5Button3TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5Button4TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5Button5TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5Button6TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5StartTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5CoinTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5Pedal1TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer5Pedal2TextBox.Enabled = false;

                // "Disabled" is a deliberate choice and stays gray; any other name that
                // DoesJoystickExsist rejects turns the tab page and both headers red.
                if(MameAutoConfigJoystickPlayer5ComboBox.Text != "Disabled")
				{
					MameAutoConfigJoystickPlayer5TabPage.BackColor = Color.Red;
					SetPlayer5TabHeader("Joystick", Color.Red);
					SetPlayersTabHeader("Player 5", Color.Red);
				}
			}
			else
			{
				// The joystick was found, so every box disabled in the branch above is re-enabled.
				MameAutoConfigJoystickPlayer5UpTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5DownTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5LeftTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5RightTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5Button1TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5Button2TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5Button3TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5Button4TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5Button5TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5Button6TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5StartTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5CoinTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5Pedal1TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer5Pedal2TextBox.Enabled = true;
			}

			// The name and path are stored whichever branch ran, so an unmatched or disabled
			// choice is still written to controllerSettings. The path is looked up from the
			// converted stored name, not from the raw combo text.
			controllerSettings.player5.joystick.controller.name = convertMameButtonDashesToNull(MameAutoConfigJoystickPlayer5ComboBox.SelectedItem);
			string mameControllerPath = getMameAutoConfigJoystickController(controllerSettings.player5.joystick.controller.name).path;
			controllerSettings.player5.joystick.controller.path = mameControllerPath;

			// Saving runs before setMameControllerSettingsUi, so the UI refresh runs after the new
			// name and path are in controllerSettings.
			saveMameControllerSettings();
			setMameControllerSettingsUi();
		}
		#endregion

		// Joystick Player 6 Events
		#region MameAutoConfigJoystickPlayer6ComboBox_SelectedIndexChanged
		private void MameAutoConfigJoystickPlayer6ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same flow as the player 5 handler, applied to player 6's tab pages, headers, text
			// boxes and controllerSettings.player6.
			MameAutoConfigJoystickPlayer6TabPage.BackColor = Color.Gray;
			MameAutoConfigPlayer6TabPage.BackColor = Color.Gray;
			SetPlayer6TabHeader("Joystick", Color.Gainsboro);
			SetPlayersTabHeader("Player 6", Color.Gainsboro);

			if (DoesJoystickExsist(MameAutoConfigJoystickPlayer6ComboBox.Text) == false)
			{
				MameAutoConfigJoystickPlayer6UpTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6DownTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6LeftTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6RightTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6Button1TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6Button2TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6Button3TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6Button4TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6Button5TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6Button6TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6StartTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6CoinTextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6Pedal1TextBox.Enabled = false;
				MameAutoConfigJoystickPlayer6Pedal2TextBox.Enabled = false;

				if (MameAutoConfigJoystickPlayer6ComboBox.Text != "Disabled")
				{
					MameAutoConfigJoystickPlayer6TabPage.BackColor = Color.Red;
					SetPlayer6TabHeader("Joystick", Color.Red);
					SetPlayersTabHeader("Player 6", Color.Red);
				}
			}
			else
			{
				MameAutoConfigJoystickPlayer6UpTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6DownTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6LeftTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6RightTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6Button1TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6Button2TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6Button3TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6Button4TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6Button5TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6Button6TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6StartTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6CoinTextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6Pedal1TextBox.Enabled = true;
				MameAutoConfigJoystickPlayer6Pedal2TextBox.Enabled = true;
			}

			controllerSettings.player6.joystick.controller.name = convertMameButtonDashesToNull(MameAutoConfigJoystickPlayer6ComboBox.SelectedItem);
			string mameControllerPath = getMameAutoConfigJoystickController(controllerSettings.player6.joystick.controller.name).path;
			controllerSettings.player6.joystick.controller.path = mameControllerPath;

			saveMameControllerSettings();
			setMameControllerSettingsUi();
		}
		#endregion

		// Light Gun Player 2 Events
		#region MameAutoConfigLightGunPlayer2ClearAllButton_Click
		private void MameAutoConfigLightGunPlayer2ClearAllButton_Click(object sender, EventArgs e)
        {
			// The dialog is placed 180 pixels right of and 80 pixels below this form's top-left
			// corner. For example, with the form at (100, 50) it opens at (280, 130).
			ResetController resetController = new ResetController(Players.Two, "Clear All", "Light Gun");
			resetController.StartPosition = FormStartPosition.Manual;
			resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
			resetController.ShowDialog();

			// ShowDialog blocks until the dialog closes, so getResponse reads the user's final
			// answer.
			bool response = resetController.getResponse();

			if (response)
			{
				// Index 0 is used as the cleared value for all six light gun combo boxes.
				MameAutoConfigLightGunPlayer2Button1ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer2Button2ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer2Button3ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer2Button4ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer2StartComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer2CoinComboBox.SelectedIndex = 0;
				// Saving happens only inside the confirmed branch; declining leaves both the combo
				// boxes and the stored settings as they were.
				saveMameControllerSettings();
			}
		}
		#endregion
		
		#region MameAutoConfigLightGunPlayer2DefaultsButton_Click
		private void MameAutoConfigLightGunPlayer2DefaultsButton_Click(object sender, EventArgs e)
		{
			ResetController resetController = new ResetController(Players.Two, "Load Default", "Light Gun");
			resetController.StartPosition = FormStartPosition.Manual;
			resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
			resetController.ShowDialog();
			bool response = resetController.getResponse();
			if (response)
			{
				// Default button layout settings.
				MameAutoConfigLightGunPlayer2Button1ComboBox.SelectedIndex = 1;
				// The defaults are list positions, not values: Button1 takes index 1, Button2
				// index 3, Start index 5 and Coin index 6. Reordering a combo box's items changes
				// what these defaults select.
				MameAutoConfigLightGunPlayer2Button2ComboBox.SelectedIndex = 3;
				// Buttons 3 and 4 get index 0, the same value Clear All uses, so the default
				// layout leaves them unassigned.
				MameAutoConfigLightGunPlayer2Button3ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer2Button4ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer2StartComboBox.SelectedIndex = 5;
				MameAutoConfigLightGunPlayer2CoinComboBox.SelectedIndex = 6;
				saveMameControllerSettings();
			}
		}
		#endregion

		// Light Gun Player 3 Events
		#region MameAutoConfigLightGunPlayer3ClearAllButton_Click
		private void MameAutoConfigLightGunPlayer3ClearAllButton_Click(object sender, EventArgs e)
		{
			// Same confirm-then-clear flow as player 2, passing Players.Three so the dialog is
			// built for player 3.
			ResetController resetController = new ResetController(Players.Three, "Clear All", "Light Gun");
			resetController.StartPosition = FormStartPosition.Manual;
			resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
			resetController.ShowDialog();
			bool response = resetController.getResponse();

			if (response)
			{
				MameAutoConfigLightGunPlayer3Button1ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer3Button2ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer3Button3ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer3Button4ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer3StartComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer3CoinComboBox.SelectedIndex = 0;
				saveMameControllerSettings();
			}
		}
		#endregion

		#region MameAutoConfigLightGunPlayer3DefaultsButton_Click
		/// <summary>
		/// Loads the same default indexes as player 2 into player 3's combo boxes, after the user
		/// confirms.
		/// </summary>
		private void MameAutoConfigLightGunPlayer3DefaultsButton_Click(object sender, EventArgs e)
		{
			ResetController resetController = new ResetController(Players.Three, "Load Default", "Light Gun");
			resetController.StartPosition = FormStartPosition.Manual;
			resetController.Location = new Point(this.Location.X + 180, this.Location.Y + 80);
			resetController.ShowDialog();
			bool response = resetController.getResponse();
			if (response)
			{
				// Default button layout settings.
				MameAutoConfigLightGunPlayer3Button1ComboBox.SelectedIndex = 1;
				MameAutoConfigLightGunPlayer3Button2ComboBox.SelectedIndex = 3;
				MameAutoConfigLightGunPlayer3Button3ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer3Button4ComboBox.SelectedIndex = 0;
				MameAutoConfigLightGunPlayer3StartComboBox.SelectedIndex = 5;
				MameAutoConfigLightGunPlayer3CoinComboBox.SelectedIndex = 6;
				// As in the other handlers, settings are saved once, after all six indexes are
				// set.
				saveMameControllerSettings();
			}
		}
		#endregion
	}
}
