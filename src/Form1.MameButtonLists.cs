/*
 * Event handlers that keep the shared controllerSettings object in step with the MAME
 * auto-configuration controls and save it after each change. Light-gun combo boxes copy their
 * selection into one player's gun slot. Pedal text boxes for joysticks and keyboards run a capture
 * step, show the captured input, translate it to MAME key names and store the result. Stored
 * values pass through convertMameButtonDashesToNull before saveMameControllerSettings runs, so the
 * settings object is updated first and written second. The rest reads the joystickEnumerations and
 * mouseEnumerations lists: one handler opens the Windows device-properties page for a listed
 * joystick, and mouse lookups back the player 1 trackball selector, which will not share one mouse
 * with the player 1 spinner.
 */
using System;
using System.Diagnostics;
using System.Media;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Management;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Net.Security;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Player 1 gun button 1. The combo's SelectedItem is passed as an object, converted by
        /// convertMameButtonDashesToNull, and only then written to gun.button1.
        /// </summary>
        private void MameAutoConfigLightGunPlayer1Button1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player1.gun.button1 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer1Button1ComboBox.SelectedItem);
            // The save comes after the assignment so the written settings hold the new choice.
            // Swapping the two lines would persist the previous value.
            saveMameControllerSettings();
        }

        /// <summary>
        /// Each gun handler writes exactly one field. Changing this combo never alters button1,
        /// start or coin for the same player.
        /// </summary>
        private void MameAutoConfigLightGunPlayer1Button2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player1.gun.button2 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer1Button2ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 1 button 3 follows the same convert, assign, save order as the other gun slots.
        /// </summary>
        private void MameAutoConfigLightGunPlayer1Button3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player1.gun.button3 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer1Button3ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 1 button 4. The whole settings object is saved here, not only this field, so any
        /// earlier unsaved changes are written too.
        /// </summary>
        private void MameAutoConfigLightGunPlayer1Button4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player1.gun.button4 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer1Button4ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// The start slot is stored alongside the numbered buttons in the same player1.gun object.
        /// </summary>
        private void MameAutoConfigLightGunPlayer1StartComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player1.gun.start = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer1StartComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// The coin slot for player 1's light gun. It goes through the same conversion as the
        /// buttons, so the same choices mean the same thing in every slot.
        /// </summary>
        private void MameAutoConfigLightGunPlayer1CoinComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player1.gun.coin = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer1CoinComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 2 handlers mirror player 1 but write to controllerSettings.player2.gun. Copying a
        /// handler without changing both the combo name and the player field would save one
        /// player's choice into another's slot.
        /// </summary>
        private void MameAutoConfigLightGunPlayer2Button1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player2.gun.button1 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer2Button1ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 2 button 2, read from its own combo box.
        /// </summary>
        private void MameAutoConfigLightGunPlayer2Button2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player2.gun.button2 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer2Button2ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 2 button 3.
        /// </summary>
        private void MameAutoConfigLightGunPlayer2Button3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player2.gun.button3 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer2Button3ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 2 button 4.
        /// </summary>
        private void MameAutoConfigLightGunPlayer2Button4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player2.gun.button4 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer2Button4ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 2 start.
        /// </summary>
        private void MameAutoConfigLightGunPlayer2StartComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player2.gun.start = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer2StartComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 2 coin. The save follows at once, as in every gun handler.
        /// </summary>
        private void MameAutoConfigLightGunPlayer2CoinComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player2.gun.coin = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer2CoinComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 3 is the last player with gun handlers here; the joystick and keyboard pedal
        /// handlers below go up to player 6.
        /// </summary>
        private void MameAutoConfigLightGunPlayer3Button1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player3.gun.button1 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer3Button1ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 3 button 2.
        /// </summary>
        private void MameAutoConfigLightGunPlayer3Button2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player3.gun.button2 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer3Button2ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 3 button 3.
        /// </summary>
        private void MameAutoConfigLightGunPlayer3Button3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player3.gun.button3 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer3Button3ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 3 button 4.
        /// </summary>
        private void MameAutoConfigLightGunPlayer3Button4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player3.gun.button4 = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer3Button4ComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 3 start.
        /// </summary>
        private void MameAutoConfigLightGunPlayer3StartComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player3.gun.start = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer3StartComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Player 3 coin.
        /// </summary>
        private void MameAutoConfigLightGunPlayer3CoinComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            controllerSettings.player3.gun.coin = convertMameButtonDashesToNull(MameAutoConfigLightGunPlayer3CoinComboBox.SelectedItem);
            saveMameControllerSettings();
        }

        /// <summary>
        /// Clicking the text box starts a capture instead of accepting typed text. The captured
        /// input is shown, mapped to two MAME key strings and stored in pedal1 and pedal1_2.
        /// </summary>
        private void MameAutoConfigJoystickPlayer1Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // The label "Pedal 1" and the joystick name from player 1's combo box are passed to
            // getJoystickCapture. The result is read only through its captureButton field.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.One, "Pedal 1", MameAutoConfigJoystickPlayer1ComboBox.Text);
            // The text box changes only for a non-null, non-empty capture, so a cancelled or empty
            // capture keeps whatever was shown before.
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer1Pedal1TextBox.Text = joystickCaptureResponse.captureButton;
            }

            // This test only rules out the empty string, so the mapping and save run for every
            // capture that is not "".
            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                // mapToMameKeys returns an array whose first two elements are used. If it returned
                // {"A", "B"}, pedal1 would get the converted "A" and pedal1_2 the converted "B".
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                controllerSettings.player1.joystick.pedal1 = convertMameButtonDashesToNull(joystickButtons[0]);
                // The second element fills the companion _2 field, so one physical pedal fills two
                // settings fields.
                controllerSettings.player1.joystick.pedal1_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                // Saved only inside the mapping block, so an empty capture writes nothing.
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Same capture flow as Pedal 1 but stored in pedal2 and pedal2_2, still using player 1's
        /// joystick combo box.
        /// </summary>
        private void MameAutoConfigJoystickPlayer1Pedal2TextBox_Click(object sender, EventArgs e)
        {
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.One, "Pedal 2", MameAutoConfigJoystickPlayer1ComboBox.Text);
            // A blank result leaves the Pedal 2 text box unchanged.
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer1Pedal2TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                // A new mapper is built on each click; nothing from it is kept between captures.
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                // Element 0 goes to pedal2 and element 1 to pedal2_2, in the same order as for
                // Pedal 1.
                controllerSettings.player1.joystick.pedal2 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player1.joystick.pedal2_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigJoystickPlayer2Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // Each player's pedal is captured from the joystick chosen in that player's combo.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.Two, "Pedal 1", MameAutoConfigJoystickPlayer2ComboBox.Text);
            // Same display guard as player 1: only a real captured name replaces the text.
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2Pedal1TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                // The player 2 handlers differ from player 1 only in the Players value, the combo
                // box read and the player2 fields written.
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                // Element 0 and element 1 of the mapped array go to pedal1 and pedal1_2 for player
                // 2.
                controllerSettings.player2.joystick.pedal1 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player2.joystick.pedal1_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigJoystickPlayer2Pedal2TextBox_Click(object sender, EventArgs e)
        {
            // Player 2, Pedal 2. The joystick name comes from player 2's combo box, the same box
            // used for player 2's Pedal 1.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.Two, "Pedal 2", MameAutoConfigJoystickPlayer2ComboBox.Text);
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer2Pedal2TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                // The raw capture string is mapped; the display text is not read back, so what is
                // saved never depends on the text box.
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                controllerSettings.player2.joystick.pedal2 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player2.joystick.pedal2_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigJoystickPlayer3Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // Player 3 captures use Players.Three and player 3's joystick combo box.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.Three, "Pedal 1", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3Pedal1TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                // Player 3, Pedal 1: element 0 to pedal1, element 1 to pedal1_2.
                controllerSettings.player3.joystick.pedal1 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player3.joystick.pedal1_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigJoystickPlayer3Pedal2TextBox_Click(object sender, EventArgs e)
        {
            // Player 3, Pedal 2.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.Three, "Pedal 2", MameAutoConfigJoystickPlayer3ComboBox.Text);
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer3Pedal2TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                // Player 3, Pedal 2: element 0 to pedal2, element 1 to pedal2_2.
                controllerSettings.player3.joystick.pedal2 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player3.joystick.pedal2_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigJoystickPlayer4Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // Player 4 captures use Players.Four and player 4's joystick combo box.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.Four, "Pedal 1", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4Pedal1TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                // Player 4, Pedal 1 storage.
                controllerSettings.player4.joystick.pedal1 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player4.joystick.pedal1_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigJoystickPlayer4Pedal2TextBox_Click(object sender, EventArgs e)
        {
            // Player 4, Pedal 2.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.Four, "Pedal 2", MameAutoConfigJoystickPlayer4ComboBox.Text);
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer4Pedal2TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                // Player 4, Pedal 2 storage.
                controllerSettings.player4.joystick.pedal2 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player4.joystick.pedal2_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigJoystickPlayer5Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // Player 5 captures use Players.Five and player 5's joystick combo box.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.Five, "Pedal 1", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5Pedal1TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                // Player 5, Pedal 1 storage.
                controllerSettings.player5.joystick.pedal1 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player5.joystick.pedal1_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigJoystickPlayer5Pedal2TextBox_Click(object sender, EventArgs e)
        {
            // Player 5, Pedal 2.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.Five, "Pedal 2", MameAutoConfigJoystickPlayer5ComboBox.Text);
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer5Pedal2TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                // Player 5, Pedal 2 storage.
                controllerSettings.player5.joystick.pedal2 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player5.joystick.pedal2_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigJoystickPlayer6Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // Player 6 is the highest player with joystick pedal handlers here.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.Six, "Pedal 1", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6Pedal1TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                // Player 6, Pedal 1 storage.
                controllerSettings.player6.joystick.pedal1 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player6.joystick.pedal1_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigJoystickPlayer6Pedal2TextBox_Click(object sender, EventArgs e)
        {
            // Player 6, Pedal 2.
            MameAutoConfigUtility.JoystickCaptureResponse joystickCaptureResponse = getJoystickCapture(Players.Six, "Pedal 2", MameAutoConfigJoystickPlayer6ComboBox.Text);
            if (joystickCaptureResponse.captureButton != null && joystickCaptureResponse.captureButton != "")
            {
                MameAutoConfigJoystickPlayer6Pedal2TextBox.Text = joystickCaptureResponse.captureButton;
            }

            if (joystickCaptureResponse.captureButton != "")
            {
                MapJoystickToMame mapToMameButtons = new MapJoystickToMame();
                string[] joystickButtons = mapToMameButtons.mapToMameKeys(joystickCaptureResponse.captureButton);
                // Player 6, Pedal 2 storage; the save right after persists both fields together.
                controllerSettings.player6.joystick.pedal2 = convertMameButtonDashesToNull(joystickButtons[0]);
                controllerSettings.player6.joystick.pedal2_2 = convertMameButtonDashesToNull(joystickButtons[1]);
                saveMameControllerSettings();
            }
        }





        /// <summary>
        /// Keyboard pedals take no joystick name: getKeyboardCapture gets only the player and the
        /// label, and one MAME key is stored instead of two.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer1Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // The captured key text is held in a local that is later overwritten with its mapped
            // form.
            string keyboardCapture = getKeyboardCapture(Players.One, "Pedal 1");
            // The text box gets the raw captured key text, not the MAME name made below.
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer1Pedal1TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                // keyboardCapture is reassigned here. From this line on it holds the mapped MAME
                // key, not what the user pressed, so code added after this line must not expect
                // the raw key.
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // A keyboard pedal has no _2 companion field; the single mapped key goes to pedal1
                // only.
                controllerSettings.player1.keyboard.pedal1 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Player 1, keyboard Pedal 2, stored in keyboard.pedal2.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer1Pedal2TextBox_Click(object sender, EventArgs e)
        {
            string keyboardCapture = getKeyboardCapture(Players.One, "Pedal 2");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer1Pedal2TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                // Mapping happens only after the empty-string check, so an empty capture never
                // reaches mapToMameKey.
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                controllerSettings.player1.keyboard.pedal2 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Keyboard handlers for players 2 to 6 differ only in the Players value, the text box and
        /// the playerN.keyboard field.
        /// </summary>
        private void MameAutoConfigKeyboardPlayer2Pedal1TextBox_Click(object sender, EventArgs e)
        {
            string keyboardCapture = getKeyboardCapture(Players.Two, "Pedal 1");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer2Pedal1TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // Player 2, keyboard Pedal 1 storage.
                controllerSettings.player2.keyboard.pedal1 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer2Pedal2TextBox_Click(object sender, EventArgs e)
        {
            // Player 2, keyboard Pedal 2.
            string keyboardCapture = getKeyboardCapture(Players.Two, "Pedal 2");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer2Pedal2TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // Player 2, keyboard Pedal 2 storage.
                controllerSettings.player2.keyboard.pedal2 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // Player 3, keyboard Pedal 1.
            string keyboardCapture = getKeyboardCapture(Players.Three, "Pedal 1");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer3Pedal1TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // Player 3, keyboard Pedal 1 storage.
                controllerSettings.player3.keyboard.pedal1 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer3Pedal2TextBox_Click(object sender, EventArgs e)
        {
            // Player 3, keyboard Pedal 2.
            string keyboardCapture = getKeyboardCapture(Players.Three, "Pedal 2");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer3Pedal2TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // Player 3, keyboard Pedal 2 storage.
                controllerSettings.player3.keyboard.pedal2 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer4Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // Player 4, keyboard Pedal 1.
            string keyboardCapture = getKeyboardCapture(Players.Four, "Pedal 1");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer4Pedal1TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // Player 4, keyboard Pedal 1 storage.
                controllerSettings.player4.keyboard.pedal1 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer4Pedal2TextBox_Click(object sender, EventArgs e)
        {
            // Player 4, keyboard Pedal 2.
            string keyboardCapture = getKeyboardCapture(Players.Four, "Pedal 2");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer4Pedal2TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // Player 4, keyboard Pedal 2 storage.
                controllerSettings.player4.keyboard.pedal2 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer5Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // Player 5, keyboard Pedal 1.
            string keyboardCapture = getKeyboardCapture(Players.Five, "Pedal 1");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer5Pedal1TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // Player 5, keyboard Pedal 1 storage.
                controllerSettings.player5.keyboard.pedal1 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer5Pedal2TextBox_Click(object sender, EventArgs e)
        {
            // Player 5, keyboard Pedal 2.
            string keyboardCapture = getKeyboardCapture(Players.Five, "Pedal 2");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer5Pedal2TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // Player 5, keyboard Pedal 2 storage.
                controllerSettings.player5.keyboard.pedal2 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer6Pedal1TextBox_Click(object sender, EventArgs e)
        {
            // Player 6, keyboard Pedal 1.
            string keyboardCapture = getKeyboardCapture(Players.Six, "Pedal 1");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer6Pedal1TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // Player 6, keyboard Pedal 1 storage.
                controllerSettings.player6.keyboard.pedal1 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        private void MameAutoConfigKeyboardPlayer6Pedal2TextBox_Click(object sender, EventArgs e)
        {
            // Player 6, keyboard Pedal 2.
            string keyboardCapture = getKeyboardCapture(Players.Six, "Pedal 2");
            if (keyboardCapture != null && keyboardCapture != "")
            {
                MameAutoConfigKeyboardPlayer6Pedal2TextBox.Text = keyboardCapture;
            }

            if (keyboardCapture != "")
            {
                MameAutoConfigUtility.MapKeyboardToMame mapToMameButtons = new MameAutoConfigUtility.MapKeyboardToMame();
                keyboardCapture = mapToMameButtons.mapToMameKey(keyboardCapture);
                // Player 6, keyboard Pedal 2 storage, the last keyboard pedal slot handled here.
                controllerSettings.player6.keyboard.pedal2 = convertMameButtonDashesToNull(keyboardCapture);
                saveMameControllerSettings();
            }
        }

        /// <summary>
        /// Runs on each click in the joystick list and sets the properties button from whether any
        /// joysticks are enumerated, not from which row is selected.
        /// </summary>
        private void JoystickEnumerationListBox_Click(object sender, EventArgs e)
        {
            // Any exception here is swallowed, so the button keeps its previous Enabled state.
            try
            {
                // Counts the joystickEnumerations list rather than the list box items. With zero
                // entries the button is disabled; with one or more it is enabled.
                if (joystickEnumerations.Count > 0)
                {
                    JoystickPropertiesButton.Enabled = true;
                }
                else
                {
                    JoystickPropertiesButton.Enabled = false;
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }





        /// <summary>
        /// Opens the Windows Device Manager properties page for the joystick selected in the list
        /// box. If one list entry stands for several identical devices, the user first picks one of
        /// them in a dialog.
        /// </summary>
        private void JoystickPropertiesButton_Click(object sender, EventArgs e)
        {

            // Nothing happens with an empty list box. The selected index is then used to index
            // joystickEnumerations, so the list box rows and that list must stay in the same
            // order.
            if (JoystickEnumerationListBox.Items.Count > 0)
            {

                // This handle is filled by the disable call and handed back unchanged to the
                // revert call below, so the two calls must stay paired.
                IntPtr wow64Value = new IntPtr();
                try
                {
                    // Turning off WOW64 file-system redirection makes the System32 path used below
                    // resolve to the native folder when a 32-bit process runs on 64-bit Windows.
                    // Failures are ignored so the properties page can still open.
                    Wow64DisableWow64FsRedirection(ref wow64Value);
                }
                catch (Exception)
                {
                    //ignore
                }


                //Is there only one device instance path for the specific device?
                string deviceInstancePath = joystickEnumerations[JoystickEnumerationListBox.SelectedIndex].deviceInstancePath;
                if (deviceInstancePath == null)
                {
                    //If not, then show identical joystick selection form
                    string[] splitMultipleDevices = joystickEnumerations[JoystickEnumerationListBox.SelectedIndex].deviceName.Split(':');
                    // The title is the device name up to its first colon, then the number of
                    // matching devices. For a name "Pad:x" with three instance paths it becomes
                    // "Pad : [1 - 3]".
                    string splitMultipleDevicesTitle = splitMultipleDevices[0] + " : [1 - "+ joystickEnumerations[JoystickEnumerationListBox.SelectedIndex].multipleDeviceInstancePath.Count +"]";
                    // The dialog gets every instance path of the identical devices and returns the
                    // one the user chooses.
                    IdenticalJoystickSelectionForm identicalJoystickSelectionForm = new IdenticalJoystickSelectionForm(splitMultipleDevicesTitle, joystickEnumerations[JoystickEnumerationListBox.SelectedIndex].multipleDeviceInstancePath);
                    identicalJoystickSelectionForm.StartPosition = FormStartPosition.Manual;
                    // Manual start position puts the dialog 110 pixels right and 100 down from
                    // this form's top-left corner.
                    identicalJoystickSelectionForm.Location = new Point(Location.X + 110, Location.Y + 100);
                    // ShowDialog blocks until the dialog closes, so the chosen path is read only
                    // after the user has finished.
                    identicalJoystickSelectionForm.ShowDialog();
                    // If this returns null, the null check below skips launching the properties
                    // page.
                    deviceInstancePath = identicalJoystickSelectionForm.getSelectedJoystickInstancePath();
                }

                //Open joystick device properties
                if (deviceInstancePath != null)
                {
                    Process process = new Process();
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    // The rundll32 host window is hidden; only the properties page it opens is
                    // shown.
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;

                    // %windir% is expanded here because ProcessStartInfo.FileName does not expand
                    // environment variables itself.
                    string windowsDir = Environment.ExpandEnvironmentVariables("%windir%\\System32");
                    startInfo.FileName = windowsDir + "\\rundll32.exe";
                    // Double quotes are removed from the instance path so it cannot end the quoted
                    // /DeviceID argument early. A path of DEV"1 is passed as "DEV1".
                    startInfo.Arguments = "devmgr.dll,DeviceProperties_RunDLL /DeviceID \"" + deviceInstancePath.Replace("\"", "") + "\"";
                    process.StartInfo = startInfo;
                    // The process is started without waiting for it, so the revert below runs
                    // right after launch.
                    process.Start();
                }


                try
                {
                    // Restores redirection with the saved handle; skipping this would leave
                    // redirection off for later file access on this thread.
                    Wow64RevertWow64FsRedirection(wow64Value);
                }
                catch (Exception)
                {
                    //ignore
                }
            }
        }

        /// <summary>
        /// Finds a mouse by exact display name in mouseEnumerations and returns its name and a
        /// reworked instance path. When nothing matches, both fields are null.
        /// </summary>
        private MameAutoConfigUtility.Controller getMameAutoConfigMouseController(string deviceName)
        {
            MameAutoConfigUtility.Controller controller = new MameAutoConfigUtility.Controller();
            controller.path = null;
            controller.name = null;
            // A linear scan that stops at the first match, so with duplicate names the earliest
            // entry wins. string.Equals is case-sensitive, so "Mouse" does not match "mouse".
            foreach (DeviceEnumeration deviceEnumeration in mouseEnumerations)
            {
                if (deviceEnumeration.deviceName.Equals(deviceName))
                {
                    controller.name = deviceEnumeration.deviceName;
                    // Every "&" in the instance path becomes "#". For example, "HID\VID_1&PID_2"
                    // is stored as "HID\VID_1#PID_2".
                    controller.path = deviceEnumeration.deviceInstancePath.Replace("&", "#");
                    break;
                }
            }
            // Callers tell "not found" from the null name, as DoesMouseExsist does.
            return controller;
        }

        /// <summary>
        /// True only when the lookup found a mouse with exactly this name. A null or unknown name
        /// gives false.
        /// </summary>
        private bool DoesMouseExsist(string deviceName)
        {
            bool doesMouseExsist = false;
            MameAutoConfigUtility.Controller controller = getMameAutoConfigMouseController(deviceName);
            if (controller.name != null)
            {
                doesMouseExsist = true;
            }
            return doesMouseExsist;
        }



        /// <summary>
        /// Handles a change of player 1's trackball device. The choice is accepted and saved unless
        /// it is the same mouse already chosen as player 1's spinner. A clash undoes the selection
        /// and opens the reset dialog.
        /// </summary>
        private void MameAutoConfigTrackballPlayer1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Accepted when the two combo boxes differ or either is "Disabled". Trackball "Mouse
            // A" with spinner "Mouse A" is refused. Trackball "Disabled" with spinner "Disabled"
            // is accepted.
            if (MameAutoConfigTrackballPlayer1ComboBox.Text != MameAutoConfigSpinnerPlayer1ComboBox.Text || MameAutoConfigTrackballPlayer1ComboBox.Text == "Disabled" || MameAutoConfigSpinnerPlayer1ComboBox.Text == "Disabled")
            {
                // Gray is the default tab colour for an accepted choice; red below overrides it
                // only for a named mouse that is not enumerated.
                MameAutoConfigTrackballPlayer1TabPage.BackColor = System.Drawing.Color.Gray;
                // This branch runs when no enumerated mouse has the selected name, which includes
                // the "Disabled" entry unless a device carries that name.
                if (!DoesMouseExsist(MameAutoConfigTrackballPlayer1ComboBox.Text) == true)
                {
                    // With no device behind the selection, every button and pedal combo box for
                    // this trackball is disabled so nothing can be mapped to a missing mouse.
                    MameAutoConfigTrackballPlayer1Button1ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer1Button2ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer1Button3ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer1Button4ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer1Pedal1ComboBox.Enabled = false;
                    MameAutoConfigTrackballPlayer1Pedal2ComboBox.Enabled = false;
                    // A missing device only turns the tab red when the user picked a named device;
                    // "Disabled" keeps the gray colour.
                    if (MameAutoConfigTrackballPlayer1ComboBox.Text != "Disabled")
                    {
                        MameAutoConfigTrackballPlayer1TabPage.BackColor = System.Drawing.Color.Red;
                    }
                }
                else
                {
                    // A found mouse re-enables all six mapping combo boxes, undoing any earlier
                    // disable.
                    MameAutoConfigTrackballPlayer1Button1ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer1Button2ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer1Button3ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer1Button4ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer1Pedal1ComboBox.Enabled = true;
                    MameAutoConfigTrackballPlayer1Pedal2ComboBox.Enabled = true;
                }
                // The stored name comes from the converted selected item, not from the lookup, so
                // it is written even when no such mouse is enumerated.
                controllerSettings.player1.trackball.controller.name = convertMameButtonDashesToNull(MameAutoConfigTrackballPlayer1ComboBox.SelectedItem);
                // The path is null when the name is not found, so a missing device is saved with a
                // null path.
                string deviceInstancePath = getMameAutoConfigMouseController(controllerSettings.player1.trackball.controller.name).path;
                controllerSettings.player1.trackball.controller.path = deviceInstancePath;
                saveMameControllerSettings();
                // The UI is rebuilt from the settings only after they are saved, so it shows the
                // values that were just written.
                setMameControllerSettingsUi();
            }
            else
            {
                // Puts back the previously stored trackball name. Setting SelectedItem raises
                // SelectedIndexChanged again when the index changes, so this handler runs once
                // more with that stored name before the dialog opens.
                MameAutoConfigTrackballPlayer1ComboBox.SelectedItem = controllerSettings.player1.trackball.controller.name;
                // The reset dialog is built for player one and shown modally 180 pixels right and
                // 80 down from this form's top-left corner.
                ResetController resetController = new ResetController(Players.One);
                resetController.StartPosition = FormStartPosition.Manual;
                resetController.Location = new Point(Location.X + 180, Location.Y + 80);
                resetController.ShowDialog();
            }
        }
       
    }
}
