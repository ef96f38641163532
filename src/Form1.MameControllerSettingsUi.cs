/*
 * Copies the in-memory controllerSettings object into the form's MAME auto-config controls: combo
 * boxes, text boxes, radio buttons and check boxes for light guns, trackballs, spinners,
 * keyboards, joysticks and the advanced analog and digital mapping grid.
 * setMameControllerSettingsUi does the whole transfer while holding lockMameControllerSettingsUi.
 * Stored binding codes for mice, keyboards and joysticks go through MapMouseToMame,
 * MapKeyboardToMame or MapJoystickToMame to get display text, then through
 * convertMameButtonNullToDashes. Device names go through convertMameNullControllerToDisabled
 * instead. Data mostly flows from settings to controls, with two writes back: a trackball
 * autoConfig of "ONCE" is consumed and set to null, and a null spinner axis is stored as "X".
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Management;

using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;
using BranoLix_v2_Pro_Utility;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Refreshes the controls from controllerSettings in a fixed order. That order is light gun
        /// buttons, then trackball and spinner devices, then their bindings and spinner axes, then
        /// keyboard keys, then joystick devices and bindings, and finally the advanced check boxes.
        /// It reads mouseEnumerations for trackball auto-selection, so that list must be filled
        /// before the call for auto-selection to happen. If any object along a controllerSettings
        /// path is null (a player, its gun, a trackball controller and so on), the member access
        /// throws NullReferenceException partway through. Earlier controls are then already updated
        /// and later ones keep their old values.
        /// </summary>
        private void setMameControllerSettingsUi()
        {
            // The whole transfer runs under lockMameControllerSettingsUi, so other code that takes
            // the same lock cannot run in the middle of a refresh. The trackball autoConfig and
            // spinner axis writes back into controllerSettings also happen under this lock. C#
            // lock is reentrant on one thread, so a change-event handler raised by the assignments
            // below does not deadlock if it locks the same object on the UI thread.
            lock (lockMameControllerSettingsUi)
            {
                // Play1 Lethal/VX/LostSoul Configs
                MameAutoConfigLightGunPlayer1Button1ComboBox.SelectedItem   = convertMameButtonNullToDashes(controllerSettings.player1.gun.button1);
                // Light gun values are handed to the combo boxes without any pretty-key mapper,
                // unlike the trackball, spinner, keyboard and joystick bindings further down. The
                // stored string, or what convertMameButtonNullToDashes returns for null, has to
                // equal an entry in the combo box's items for a selection to show.
                MameAutoConfigLightGunPlayer1Button2ComboBox.SelectedItem   = convertMameButtonNullToDashes(controllerSettings.player1.gun.button2);
                // Each player's gun row always has the same six fields in the same order: button1
                // to button4, then start, then coin. Players 2 and 3 repeat this order below.
                MameAutoConfigLightGunPlayer1Button3ComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player1.gun.button3);
                // button4 is the highest gun button read here, so a gun binding beyond four
                // buttons has no control in this method.
                MameAutoConfigLightGunPlayer1Button4ComboBox.SelectedItem   = convertMameButtonNullToDashes(controllerSettings.player1.gun.button4);
                // Start is filled even when the stored value is null, because
                // convertMameButtonNullToDashes runs on every value before the assignment. No gun
                // combo box is skipped on null.
                MameAutoConfigLightGunPlayer1StartComboBox.SelectedItem     = convertMameButtonNullToDashes(controllerSettings.player1.gun.start);
                // Once coin is set, all six player 1 gun combo boxes reflect
                // controllerSettings.player1.gun.
                MameAutoConfigLightGunPlayer1CoinComboBox.SelectedItem      = convertMameButtonNullToDashes(controllerSettings.player1.gun.coin);

                // Play2 Lethal/VX/LostSoul Configs
                MameAutoConfigLightGunPlayer2Button1ComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player2.gun.button1);
                // Player 2 reads controllerSettings.player2.gun. If player2 or its gun object were
                // null, the first access would throw and every control after this point would keep
                // its old content.
                MameAutoConfigLightGunPlayer2Button2ComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player2.gun.button2);
                // button3 of player 2 follows the same raw-string path as player 1, with no
                // mapping between the settings value and the displayed item.
                MameAutoConfigLightGunPlayer2Button3ComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player2.gun.button3);
                // The player 2 gun combo boxes are independent of player 1's. Two players may hold
                // the same binding string, and nothing here checks for duplicates.
                MameAutoConfigLightGunPlayer2Button4ComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player2.gun.button4);
                // Player 2 start binding, shown as stored or as the null replacement.
                MameAutoConfigLightGunPlayer2StartComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player2.gun.start);
                // Player 2 coin completes that player's gun row.
                MameAutoConfigLightGunPlayer2CoinComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player2.gun.coin);

                // Play3 Lethal/VX/LostSoul Configs
                MameAutoConfigLightGunPlayer3Button1ComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player3.gun.button1);
                // Player 3 is the last player with light gun controls. Players 4 to 6 exist in
                // controllerSettings for keyboards and joysticks only.
                MameAutoConfigLightGunPlayer3Button2ComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player3.gun.button2);
                // Player 3 button3 uses the same conversion as every other gun cell.
                MameAutoConfigLightGunPlayer3Button3ComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player3.gun.button3);
                // Player 3 button4 goes straight from controllerSettings.player3.gun.button4 into
                // its combo box.
                MameAutoConfigLightGunPlayer3Button4ComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player3.gun.button4);
                // Player 3 start binding.
                MameAutoConfigLightGunPlayer3StartComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player3.gun.start);
                // The light gun section ends with player 3's coin. The trackball section below is
                // the first part that can change controllerSettings itself.
                MameAutoConfigLightGunPlayer3CoinComboBox.SelectedItem = convertMameButtonNullToDashes(controllerSettings.player3.gun.coin);

                // Trackball Configs
                if (controllerSettings.player1.trackball.autoConfig == "ONCE" && mouseEnumerations.Count > 0)
                {
                    // Auto-selection runs only when autoConfig is exactly "ONCE" (ordinal,
                    // case-sensitive) and at least one mouse was enumerated. It walks
                    // mouseEnumerations in list order and takes the first device that qualifies,
                    // so the result depends on enumeration order. Example: for [a device named
                    // with Light Gun whose path has VID_ and PID_, a device whose path lacks VID_,
                    // a device with both markers and any other name], the third device is chosen.
                    foreach (DeviceEnumeration mouse in mouseEnumerations)
                    {
                        // A device qualifies only when its instance path contains both the VID_
                        // and PID_ markers and its name does not contain "Light Gun".
                        // string.Contains is ordinal and case-sensitive, so "vid_" or "light gun"
                        // in other casing are not recognised. A null deviceInstancePath or
                        // deviceName on an entry throws here.
                        if (mouse.deviceInstancePath.Contains("VID_") && mouse.deviceInstancePath.Contains("PID_") && !mouse.deviceName.Contains("Light Gun"))
                        {
                            // Only the combo box selection changes here.
                            // controllerSettings.player1.trackball.controller.name is not written
                            // by this method. The device name must be one of the combo box's items
                            // for the selection to appear.
                            MameAutoConfigTrackballPlayer1ComboBox.SelectedItem = mouse.deviceName;
                            // Leaving at the first match means later qualifying devices never
                            // replace it. The chosen device is simply the earliest one in
                            // mouseEnumerations.
                            break;
                        }
                    }

                    // The ONCE request is cleared after the scan even when no device qualified.
                    // Auto-selection therefore runs at most once per stored "ONCE", and a failed
                    // scan leaves the combo box showing whatever it had before. If
                    // mouseEnumerations is empty, the if above is false and this line is never
                    // reached, so the flag stays "ONCE" and the next call tries again.
                    controllerSettings.player1.trackball.autoConfig = null;
                }
                else
                {
                    // This is the usual path: the stored trackball device name is shown, with null
                    // turned into the disabled entry by convertMameNullControllerToDisabled. It
                    // also runs when autoConfig is "ONCE" but no mice have been enumerated yet.
                    MameAutoConfigTrackballPlayer1ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player1.trackball.controller.name);
                }
                // Player 2 repeats player 1's auto-selection independently and checks its own
                // autoConfig flag.
                if (controllerSettings.player2.trackball.autoConfig == "ONCE" && mouseEnumerations.Count > 0)
                {
                    // The player 2 scan starts again at the first device rather than continuing
                    // after player 1's pick. When both players are "ONCE", both combo boxes are
                    // given the same mouse name.
                    foreach (DeviceEnumeration mouse in mouseEnumerations)
                    {
                        // Same three-part filter as for player 1: VID_ and PID_ in the path, and
                        // no "Light Gun" in the name.
                        if (mouse.deviceInstancePath.Contains("VID_") && mouse.deviceInstancePath.Contains("PID_") && !mouse.deviceName.Contains("Light Gun"))
                        {
                            // Writes only player 2's trackball combo box. Player 1's selection is
                            // not consulted or changed.
                            MameAutoConfigTrackballPlayer2ComboBox.SelectedItem = mouse.deviceName;
                            // First match wins for player 2 as well.
                            break;
                        }
                    }

                    // Player 2's flag is consumed even if no device matched, just as for player 1.
                    controllerSettings.player2.trackball.autoConfig = null;
                }
                else
                {
                    // Player 2 falls back to its stored controller name when it has no pending
                    // ONCE or no enumerated mice.
                    MameAutoConfigTrackballPlayer2ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player2.trackball.controller.name);
                }
                // Player 3 is the last player with trackball auto-selection. All three players use
                // the same filter and scan order, so with three "ONCE" flags all three combo boxes
                // receive one identical device name.
                if (controllerSettings.player3.trackball.autoConfig == "ONCE" && mouseEnumerations.Count > 0)
                {
                    // The player 3 scan again starts at the head of mouseEnumerations.
                    foreach (DeviceEnumeration mouse in mouseEnumerations)
                    {
                        // The filter is identical to players 1 and 2. If it changes, all three
                        // copies must change together or the players will disagree on which device
                        // qualifies.
                        if (mouse.deviceInstancePath.Contains("VID_") && mouse.deviceInstancePath.Contains("PID_") && !mouse.deviceName.Contains("Light Gun"))
                        {
                            // The player 3 auto-pick is placed in the player 3 trackball combo
                            // box.
                            MameAutoConfigTrackballPlayer3ComboBox.SelectedItem = mouse.deviceName;
                            // Ends the player 3 scan at the first qualifying device.
                            break;
                        }
                    }

                    // Clearing player 3's flag is the last of the three settings writes in the
                    // trackball section.
                    controllerSettings.player3.trackball.autoConfig = null;
                }
                else
                {
                    // Player 3 shows its stored trackball device when auto-selection does not
                    // apply.
                    MameAutoConfigTrackballPlayer3ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player3.trackball.controller.name);
                }

                // Spinner Configs
                MameAutoConfigSpinnerPlayer1ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player1.spinner.controller.name);
                // Spinner devices have no ONCE auto-selection. The stored controller name, or the
                // disabled entry for null, is always what is shown.
                MameAutoConfigSpinnerPlayer2ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player2.spinner.controller.name);
                // Player 3 is also the last player with a spinner device combo box.
                MameAutoConfigSpinnerPlayer3ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player3.spinner.controller.name);

                // A single MapMouseToMame instance handles all 36 trackball and spinner binding
                // lookups below, 3 players times 2 devices times 6 fields. The device combo boxes
                // above do not use it.
                MapMouseToMame mouseKeyMap = new MapMouseToMame();
                // Trackball Configs
                MameAutoConfigTrackballPlayer1Button1ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.trackball.button1));
                // Trackball bindings are stored in a raw form and turned into display text by
                // mapToPrettyKey first. The null handling in convertMameButtonNullToDashes applies
                // to the mapper's result, not to the stored value, so a null binding reaches
                // mapToPrettyKey unchanged.
                MameAutoConfigTrackballPlayer1Button2ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.trackball.button2));
                // Player 1 trackball button3, mapped and then null-converted like its neighbours.
                MameAutoConfigTrackballPlayer1Button3ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.trackball.button3));
                // button4 is the last trackball button. The trackball row then adds two pedals
                // instead of start and coin.
                MameAutoConfigTrackballPlayer1Button4ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.trackball.button4));
                // Pedals are read from the trackball object itself, so each device type keeps its
                // own pedal bindings for the same player.
                MameAutoConfigTrackballPlayer1Pedal1ComboBox.SelectedItem   = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.trackball.pedal1));
                // pedal2 finishes player 1's six trackball binding combo boxes.
                MameAutoConfigTrackballPlayer1Pedal2ComboBox.SelectedItem   = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.trackball.pedal2));
                // Player 2 trackball bindings start here. They are filled whether or not a
                // trackball device is selected for player 2, since nothing in this method links
                // the binding cells to the device combo box.
                MameAutoConfigTrackballPlayer2Button1ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.trackball.button1));
                // Player 2 button2, mapped through the shared mouseKeyMap.
                MameAutoConfigTrackballPlayer2Button2ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.trackball.button2));
                // Player 2 button3.
                MameAutoConfigTrackballPlayer2Button3ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.trackball.button3));
                // Player 2 button4.
                MameAutoConfigTrackballPlayer2Button4ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.trackball.button4));
                // Player 2 pedal1, read from the player 2 trackball object.
                MameAutoConfigTrackballPlayer2Pedal1ComboBox.SelectedItem   = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.trackball.pedal1));
                // Player 2 pedal2 ends that player's trackball row.
                MameAutoConfigTrackballPlayer2Pedal2ComboBox.SelectedItem   = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.trackball.pedal2));
                // Player 3's trackball row starts here and is the last of the three trackball
                // rows.
                MameAutoConfigTrackballPlayer3Button1ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.trackball.button1));
                // Player 3 button2.
                MameAutoConfigTrackballPlayer3Button2ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.trackball.button2));
                // Player 3 button3.
                MameAutoConfigTrackballPlayer3Button3ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.trackball.button3));
                // Player 3 button4.
                MameAutoConfigTrackballPlayer3Button4ComboBox.SelectedItem  = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.trackball.button4));
                // Player 3 pedal1.
                MameAutoConfigTrackballPlayer3Pedal1ComboBox.SelectedItem   = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.trackball.pedal1));
                // Player 3 pedal2. All 18 trackball binding cells are now set.
                MameAutoConfigTrackballPlayer3Pedal2ComboBox.SelectedItem   = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.trackball.pedal2));

                // Spinner Configs
                MameAutoConfigSpinnerPlayer1Button1ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.spinner.button1));
                // Spinner bindings use the same mouse mapper as trackballs, so a spinner code and
                // a trackball code with the same stored value display the same text.
                MameAutoConfigSpinnerPlayer1Button2ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.spinner.button2));
                // Player 1 spinner button3.
                MameAutoConfigSpinnerPlayer1Button3ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.spinner.button3));
                // Player 1 spinner button4.
                MameAutoConfigSpinnerPlayer1Button4ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.spinner.button4));
                // Spinner pedal1 is separate from the trackball pedal1 of the same player.
                MameAutoConfigSpinnerPlayer1Pedal1ComboBox.SelectedItem     = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.spinner.pedal1));
                // Player 1 spinner pedal2. The player's axis radio buttons are set next, before
                // player 2's bindings.
                MameAutoConfigSpinnerPlayer1Pedal2ComboBox.SelectedItem     = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player1.spinner.pedal2));
                // The null test must stay before the Equals calls. The || operator short-circuits,
                // so axis.Equals only runs on a non-null string, and putting the null test later
                // would throw on a null axis. Equals here is ordinal and case-sensitive, so a
                // stored "x" matches none of the branches.
                if (controllerSettings.player1.spinner.axis == null || controllerSettings.player1.spinner.axis.Equals("X"))
                {
                    // The X default is written back into controllerSettings, so after this call a
                    // null axis is stored as "X" and not just displayed as X.
                    controllerSettings.player1.spinner.axis = "X";
                    MameAutoConfigSpinnerXPlayer1RadioButton.Checked = true;
                }
                else if (controllerSettings.player1.spinner.axis.Equals("Y"))
                {
                    // "Y" is only displayed. It is already a value this code accepts, so nothing
                    // is written back.
                    MameAutoConfigSpinnerYPlayer1RadioButton.Checked = true;
                }
                else if (controllerSettings.player1.spinner.axis.Equals("Z"))
                {
                    // "Z" is the last accepted value. Any other string, such as "W" or a
                    // lower-case letter, matches no branch, so this method checks no radio button
                    // and leaves the stored value alone.
                    MameAutoConfigSpinnerZPlayer1RadioButton.Checked = true;
                }

                // Player 2 spinner bindings follow the same order as player 1's: four buttons,
                // then two pedals.
                MameAutoConfigSpinnerPlayer2Button1ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.spinner.button1));
                // Player 2 spinner button2.
                MameAutoConfigSpinnerPlayer2Button2ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.spinner.button2));
                // Player 2 spinner button3.
                MameAutoConfigSpinnerPlayer2Button3ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.spinner.button3));
                // Player 2 spinner button4.
                MameAutoConfigSpinnerPlayer2Button4ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.spinner.button4));
                // Player 2 spinner pedal1.
                MameAutoConfigSpinnerPlayer2Pedal1ComboBox.SelectedItem     = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.spinner.pedal1));
                // Player 2 spinner pedal2, set before that player's axis is resolved.
                MameAutoConfigSpinnerPlayer2Pedal2ComboBox.SelectedItem     = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player2.spinner.pedal2));
                // Player 2's axis follows the same rules as player 1's: null defaults to X, and
                // the null test comes first.
                if (controllerSettings.player2.spinner.axis == null || controllerSettings.player2.spinner.axis.Equals("X"))
                {
                    // Stores "X" for player 2 only. The other players' axes are not touched.
                    controllerSettings.player2.spinner.axis = "X";
                    // Checks player 2's X radio button.
                    MameAutoConfigSpinnerXPlayer2RadioButton.Checked = true;
                }
                else if (controllerSettings.player2.spinner.axis.Equals("Y"))
                {
                    // Player 2 Y axis, shown without a write back.
                    MameAutoConfigSpinnerYPlayer2RadioButton.Checked = true;
                }
                else if (controllerSettings.player2.spinner.axis.Equals("Z"))
                {
                    // Player 2 Z axis. Any unrecognised value falls through with no radio button
                    // set.
                    MameAutoConfigSpinnerZPlayer2RadioButton.Checked = true;
                }

                // Player 3 spinner bindings, the last spinner row.
                MameAutoConfigSpinnerPlayer3Button1ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.spinner.button1));
                // Player 3 spinner button2.
                MameAutoConfigSpinnerPlayer3Button2ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.spinner.button2));
                // Player 3 spinner button3.
                MameAutoConfigSpinnerPlayer3Button3ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.spinner.button3));
                // Player 3 spinner button4.
                MameAutoConfigSpinnerPlayer3Button4ComboBox.SelectedItem    = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.spinner.button4));
                // Player 3 spinner pedal1.
                MameAutoConfigSpinnerPlayer3Pedal1ComboBox.SelectedItem     = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.spinner.pedal1));
                // Player 3 spinner pedal2 completes the 18 spinner binding cells.
                MameAutoConfigSpinnerPlayer3Pedal2ComboBox.SelectedItem     = convertMameButtonNullToDashes(mouseKeyMap.mapToPrettyKey(controllerSettings.player3.spinner.pedal2));
                // Player 3's axis is resolved the same way. After this block every spinner axis
                // that was null is stored as "X".
                if (controllerSettings.player3.spinner.axis == null || controllerSettings.player3.spinner.axis.Equals("X"))
                {
                    // Default write back for player 3's axis.
                    controllerSettings.player3.spinner.axis = "X";
                    // Player 3 X radio button.
                    MameAutoConfigSpinnerXPlayer3RadioButton.Checked = true;
                }
                else if (controllerSettings.player3.spinner.axis.Equals("Y"))
                {
                    // Player 3 Y radio button.
                    MameAutoConfigSpinnerYPlayer3RadioButton.Checked = true;
                }
                else if (controllerSettings.player3.spinner.axis.Equals("Z"))
                {
                    // Player 3 Z radio button.
                    MameAutoConfigSpinnerZPlayer3RadioButton.Checked = true;
                }

                // A single MapKeyboardToMame instance handles all 84 keyboard lookups below. Each
                // of the 6 players has 14 fields: four directions, six buttons, start, coin and
                // two pedals.
                MapKeyboardToMame keyboardKeyMap = new MapKeyboardToMame();
                // Play1 Keyboard Configs
                MameAutoConfigKeyboardPlayer1UpTextBox.Text     = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.up));
                // Keyboard bindings go into text boxes, not combo boxes, so whatever string the
                // mapper and null conversion produce is shown verbatim and does not need to match
                // a list item.
                MameAutoConfigKeyboardPlayer1DownTextBox.Text   = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.down));
                // Player 1 left key.
                MameAutoConfigKeyboardPlayer1LeftTextBox.Text   = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.left));
                // Player 1 right key. The four directions always come before the buttons in every
                // keyboard and joystick row.
                MameAutoConfigKeyboardPlayer1RightTextBox.Text  = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.right));
                // Keyboard rows have six buttons, two more than the gun, trackball and spinner
                // rows.
                MameAutoConfigKeyboardPlayer1Button1TextBox.Text    = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.button1));
                // Player 1 button2.
                MameAutoConfigKeyboardPlayer1Button2TextBox.Text    = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.button2));
                // Player 1 button3.
                MameAutoConfigKeyboardPlayer1Button3TextBox.Text    = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.button3));
                // Player 1 button4.
                MameAutoConfigKeyboardPlayer1Button4TextBox.Text    = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.button4));
                // Player 1 button5 has no counterpart in the mouse-based rows.
                MameAutoConfigKeyboardPlayer1Button5TextBox.Text    = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.button5));
                // Player 1 button6.
                MameAutoConfigKeyboardPlayer1Button6TextBox.Text    = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.button6));
                // Keyboard rows carry start and coin, which trackball and spinner rows do not.
                MameAutoConfigKeyboardPlayer1StartTextBox.Text  = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.start));
                // Player 1 coin key.
                MameAutoConfigKeyboardPlayer1CoinTextBox.Text   = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.coin));
                // Player 1 keyboard pedal1.
                MameAutoConfigKeyboardPlayer1Pedal1TextBox.Text     = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.pedal1));
                // Player 1 keyboard pedal2 ends the first keyboard row.
                MameAutoConfigKeyboardPlayer1Pedal2TextBox.Text     = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player1.keyboard.pedal2));

                // Play2 Keyboard Configs
                MameAutoConfigKeyboardPlayer2UpTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.up));
                // Player 2's keyboard row is read from controllerSettings.player2.keyboard.
                MameAutoConfigKeyboardPlayer2DownTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.down));
                // Player 2 left.
                MameAutoConfigKeyboardPlayer2LeftTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.left));
                // Player 2 right.
                MameAutoConfigKeyboardPlayer2RightTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.right));
                // Player 2 button1.
                MameAutoConfigKeyboardPlayer2Button1TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.button1));
                // Player 2 button2.
                MameAutoConfigKeyboardPlayer2Button2TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.button2));
                // Player 2 button3.
                MameAutoConfigKeyboardPlayer2Button3TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.button3));
                // Player 2 button4.
                MameAutoConfigKeyboardPlayer2Button4TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.button4));
                // Player 2 button5.
                MameAutoConfigKeyboardPlayer2Button5TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.button5));
                // Player 2 button6.
                MameAutoConfigKeyboardPlayer2Button6TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.button6));
                // Player 2 start.
                MameAutoConfigKeyboardPlayer2StartTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.start));
                // Player 2 coin.
                MameAutoConfigKeyboardPlayer2CoinTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.coin));
                // Player 2 pedal1.
                MameAutoConfigKeyboardPlayer2Pedal1TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.pedal1));
                // Player 2 pedal2.
                MameAutoConfigKeyboardPlayer2Pedal2TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player2.keyboard.pedal2));

                // Play3 Keyboard Configs
                MameAutoConfigKeyboardPlayer3UpTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.up));
                // Player 3's keyboard row. Keyboards, unlike guns, trackballs and spinners, go up
                // to player 6.
                MameAutoConfigKeyboardPlayer3DownTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.down));
                // Player 3 left.
                MameAutoConfigKeyboardPlayer3LeftTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.left));
                // Player 3 right.
                MameAutoConfigKeyboardPlayer3RightTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.right));
                // Player 3 button1.
                MameAutoConfigKeyboardPlayer3Button1TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.button1));
                // Player 3 button2.
                MameAutoConfigKeyboardPlayer3Button2TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.button2));
                // Player 3 button3.
                MameAutoConfigKeyboardPlayer3Button3TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.button3));
                // Player 3 button4.
                MameAutoConfigKeyboardPlayer3Button4TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.button4));
                // Player 3 button5.
                MameAutoConfigKeyboardPlayer3Button5TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.button5));
                // Player 3 button6.
                MameAutoConfigKeyboardPlayer3Button6TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.button6));
                // Player 3 start.
                MameAutoConfigKeyboardPlayer3StartTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.start));
                // Player 3 coin.
                MameAutoConfigKeyboardPlayer3CoinTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.coin));
                // Player 3 pedal1.
                MameAutoConfigKeyboardPlayer3Pedal1TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.pedal1));
                // Player 3 pedal2.
                MameAutoConfigKeyboardPlayer3Pedal2TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player3.keyboard.pedal2));

                // Play4 Keyboard Configs
                MameAutoConfigKeyboardPlayer4UpTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.up));
                // Player 4 is the first player present only in the keyboard and joystick sections.
                // controllerSettings.player4 must be non-null for this row to load.
                MameAutoConfigKeyboardPlayer4DownTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.down));
                // Player 4 left.
                MameAutoConfigKeyboardPlayer4LeftTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.left));
                // Player 4 right.
                MameAutoConfigKeyboardPlayer4RightTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.right));
                // Player 4 button1.
                MameAutoConfigKeyboardPlayer4Button1TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.button1));
                // Player 4 button2.
                MameAutoConfigKeyboardPlayer4Button2TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.button2));
                // Player 4 button3.
                MameAutoConfigKeyboardPlayer4Button3TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.button3));
                // Player 4 button4.
                MameAutoConfigKeyboardPlayer4Button4TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.button4));
                // Player 4 button5.
                MameAutoConfigKeyboardPlayer4Button5TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.button5));
                // Player 4 button6.
                MameAutoConfigKeyboardPlayer4Button6TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.button6));
                // Player 4 start.
                MameAutoConfigKeyboardPlayer4StartTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.start));
                // Player 4 coin.
                MameAutoConfigKeyboardPlayer4CoinTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.coin));
                // Player 4 pedal1.
                MameAutoConfigKeyboardPlayer4Pedal1TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.pedal1));
                // Player 4 pedal2.
                MameAutoConfigKeyboardPlayer4Pedal2TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player4.keyboard.pedal2));

                // Play5 Keyboard Configs
                MameAutoConfigKeyboardPlayer5UpTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.up));
                // Player 5 keyboard row.
                MameAutoConfigKeyboardPlayer5DownTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.down));
                // Player 5 left.
                MameAutoConfigKeyboardPlayer5LeftTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.left));
                // Player 5 right.
                MameAutoConfigKeyboardPlayer5RightTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.right));
                // Player 5 button1.
                MameAutoConfigKeyboardPlayer5Button1TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.button1));
                // Player 5 button2.
                MameAutoConfigKeyboardPlayer5Button2TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.button2));
                // Player 5 button3.
                MameAutoConfigKeyboardPlayer5Button3TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.button3));
                // Player 5 button4.
                MameAutoConfigKeyboardPlayer5Button4TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.button4));
                // Player 5 button5.
                MameAutoConfigKeyboardPlayer5Button5TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.button5));
                // Player 5 button6.
                MameAutoConfigKeyboardPlayer5Button6TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.button6));
                // Player 5 start.
                MameAutoConfigKeyboardPlayer5StartTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.start));
                // Player 5 coin.
                MameAutoConfigKeyboardPlayer5CoinTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.coin));
                // Player 5 pedal1.
                MameAutoConfigKeyboardPlayer5Pedal1TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.pedal1));
                // Player 5 pedal2.
                MameAutoConfigKeyboardPlayer5Pedal2TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player5.keyboard.pedal2));

                // Play6 Keyboard Configs
                MameAutoConfigKeyboardPlayer6UpTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.up));
                // Player 6 is the last keyboard row.
                MameAutoConfigKeyboardPlayer6DownTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.down));
                // Player 6 left.
                MameAutoConfigKeyboardPlayer6LeftTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.left));
                // Player 6 right.
                MameAutoConfigKeyboardPlayer6RightTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.right));
                // Player 6 button1.
                MameAutoConfigKeyboardPlayer6Button1TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.button1));
                // Player 6 button2.
                MameAutoConfigKeyboardPlayer6Button2TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.button2));
                // Player 6 button3.
                MameAutoConfigKeyboardPlayer6Button3TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.button3));
                // Player 6 button4.
                MameAutoConfigKeyboardPlayer6Button4TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.button4));
                // Player 6 button5.
                MameAutoConfigKeyboardPlayer6Button5TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.button5));
                // Player 6 button6.
                MameAutoConfigKeyboardPlayer6Button6TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.button6));
                // Player 6 start.
                MameAutoConfigKeyboardPlayer6StartTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.start));
                // Player 6 coin.
                MameAutoConfigKeyboardPlayer6CoinTextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.coin));
                // Player 6 pedal1.
                MameAutoConfigKeyboardPlayer6Pedal1TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.pedal1));
                // Player 6 pedal2 completes all 84 keyboard text boxes.
                MameAutoConfigKeyboardPlayer6Pedal2TextBox.Text = convertMameButtonNullToDashes(keyboardKeyMap.mapToPrettyKey(controllerSettings.player6.keyboard.pedal2));

                // Joystick Controllers
                MameAutoConfigJoystickPlayer1ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player1.joystick.controller.name);
                // Joystick device combo boxes exist for all six players. Like the spinner devices,
                // they have no auto-selection and show the stored name, or the disabled entry for
                // null.
                MameAutoConfigJoystickPlayer2ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player2.joystick.controller.name);
                // Player 3 joystick device.
                MameAutoConfigJoystickPlayer3ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player3.joystick.controller.name);
                // Player 4 joystick device.
                MameAutoConfigJoystickPlayer4ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player4.joystick.controller.name);
                // Player 5 joystick device.
                MameAutoConfigJoystickPlayer5ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player5.joystick.controller.name);
                // Player 6 joystick device. The device combo boxes are all set before any joystick
                // binding text box.
                MameAutoConfigJoystickPlayer6ComboBox.SelectedItem = convertMameNullControllerToDisabled(controllerSettings.player6.joystick.controller.name);

                // A single MapJoystickToMame instance handles all 84 joystick lookups. Unlike the
                // mouse and keyboard mappers, each call takes two stored values.
                MapJoystickToMame joystickMap = new MapJoystickToMame();
                // Play1 Joystick Configs
                MameAutoConfigJoystickPlayer1UpTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.up, controllerSettings.player1.joystick.up_2));
                // Each joystick field has a primary value and a companion ending in _2. Both go to
                // mapToPrettyKey together and become one string in one text box. A new joystick
                // field therefore needs its _2 partner passed alongside it.
                MameAutoConfigJoystickPlayer1DownTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.down, controllerSettings.player1.joystick.down_2));
                // Player 1 left, paired with left_2.
                MameAutoConfigJoystickPlayer1LeftTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.left, controllerSettings.player1.joystick.left_2));
                // Player 1 right, paired with right_2.
                MameAutoConfigJoystickPlayer1RightTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.right, controllerSettings.player1.joystick.right_2));
                // Player 1 button1, paired with button1_2. The null conversion applies only to the
                // combined result.
                MameAutoConfigJoystickPlayer1Button1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.button1, controllerSettings.player1.joystick.button1_2));
                // Player 1 button2 and button2_2.
                MameAutoConfigJoystickPlayer1Button2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.button2, controllerSettings.player1.joystick.button2_2));
                // Player 1 button3 and button3_2.
                MameAutoConfigJoystickPlayer1Button3TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.button3, controllerSettings.player1.joystick.button3_2));
                // Player 1 button4 and button4_2.
                MameAutoConfigJoystickPlayer1Button4TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.button4, controllerSettings.player1.joystick.button4_2));
                // Player 1 button5 and button5_2.
                MameAutoConfigJoystickPlayer1Button5TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.button5, controllerSettings.player1.joystick.button5_2));
                // Player 1 button6 and button6_2.
                MameAutoConfigJoystickPlayer1Button6TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.button6, controllerSettings.player1.joystick.button6_2));
                // Player 1 start and start_2.
                MameAutoConfigJoystickPlayer1StartTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.start, controllerSettings.player1.joystick.start_2));
                // Player 1 coin and coin_2.
                MameAutoConfigJoystickPlayer1CoinTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.coin, controllerSettings.player1.joystick.coin_2));
                // Player 1 pedal1 and pedal1_2.
                MameAutoConfigJoystickPlayer1Pedal1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.pedal1, controllerSettings.player1.joystick.pedal1_2));
                // Player 1 pedal2 and pedal2_2 end the first joystick row.
                MameAutoConfigJoystickPlayer1Pedal2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player1.joystick.pedal2, controllerSettings.player1.joystick.pedal2_2));

                // Play2 Joystick Configs
                MameAutoConfigJoystickPlayer2UpTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.up, controllerSettings.player2.joystick.up_2));
                // Player 2 joystick row, same fourteen paired fields.
                MameAutoConfigJoystickPlayer2DownTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.down, controllerSettings.player2.joystick.down_2));
                // Player 2 left pair.
                MameAutoConfigJoystickPlayer2LeftTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.left, controllerSettings.player2.joystick.left_2));
                // Player 2 right pair.
                MameAutoConfigJoystickPlayer2RightTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.right, controllerSettings.player2.joystick.right_2));
                // Player 2 button1 pair.
                MameAutoConfigJoystickPlayer2Button1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.button1, controllerSettings.player2.joystick.button1_2));
                // Player 2 button2 pair.
                MameAutoConfigJoystickPlayer2Button2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.button2, controllerSettings.player2.joystick.button2_2));
                // Player 2 button3 pair.
                MameAutoConfigJoystickPlayer2Button3TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.button3, controllerSettings.player2.joystick.button3_2));
                // Player 2 button4 pair.
                MameAutoConfigJoystickPlayer2Button4TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.button4, controllerSettings.player2.joystick.button4_2));
                // Player 2 button5 pair.
                MameAutoConfigJoystickPlayer2Button5TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.button5, controllerSettings.player2.joystick.button5_2));
                // Player 2 button6 pair.
                MameAutoConfigJoystickPlayer2Button6TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.button6, controllerSettings.player2.joystick.button6_2));
                // Player 2 start pair.
                MameAutoConfigJoystickPlayer2StartTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.start, controllerSettings.player2.joystick.start_2));
                // Player 2 coin pair.
                MameAutoConfigJoystickPlayer2CoinTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.coin, controllerSettings.player2.joystick.coin_2));
                // Player 2 pedal1 pair.
                MameAutoConfigJoystickPlayer2Pedal1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.pedal1, controllerSettings.player2.joystick.pedal1_2));
                // Player 2 pedal2 pair.
                MameAutoConfigJoystickPlayer2Pedal2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player2.joystick.pedal2, controllerSettings.player2.joystick.pedal2_2));

                // Play3 Joystick Configs
                MameAutoConfigJoystickPlayer3UpTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.up, controllerSettings.player3.joystick.up_2));
                // Player 3 joystick row.
                MameAutoConfigJoystickPlayer3DownTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.down, controllerSettings.player3.joystick.down_2));
                // Player 3 left pair.
                MameAutoConfigJoystickPlayer3LeftTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.left, controllerSettings.player3.joystick.left_2));
                // Player 3 right pair.
                MameAutoConfigJoystickPlayer3RightTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.right, controllerSettings.player3.joystick.right_2));
                // Player 3 button1 pair.
                MameAutoConfigJoystickPlayer3Button1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.button1, controllerSettings.player3.joystick.button1_2));
                // Player 3 button2 pair.
                MameAutoConfigJoystickPlayer3Button2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.button2, controllerSettings.player3.joystick.button2_2));
                // Player 3 button3 pair.
                MameAutoConfigJoystickPlayer3Button3TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.button3, controllerSettings.player3.joystick.button3_2));
                // Player 3 button4 pair.
                MameAutoConfigJoystickPlayer3Button4TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.button4, controllerSettings.player3.joystick.button4_2));
                // Player 3 button5 pair.
                MameAutoConfigJoystickPlayer3Button5TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.button5, controllerSettings.player3.joystick.button5_2));
                // Player 3 button6 pair.
                MameAutoConfigJoystickPlayer3Button6TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.button6, controllerSettings.player3.joystick.button6_2));
                // Player 3 start pair.
                MameAutoConfigJoystickPlayer3StartTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.start, controllerSettings.player3.joystick.start_2));
                // Player 3 coin pair.
                MameAutoConfigJoystickPlayer3CoinTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.coin, controllerSettings.player3.joystick.coin_2));
                // Player 3 pedal1 pair.
                MameAutoConfigJoystickPlayer3Pedal1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.pedal1, controllerSettings.player3.joystick.pedal1_2));
                // Player 3 pedal2 pair.
                MameAutoConfigJoystickPlayer3Pedal2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player3.joystick.pedal2, controllerSettings.player3.joystick.pedal2_2));

                // Play4 Joystick Configs
                MameAutoConfigJoystickPlayer4UpTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.up, controllerSettings.player4.joystick.up_2));
                // Player 4 joystick row.
                MameAutoConfigJoystickPlayer4DownTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.down, controllerSettings.player4.joystick.down_2));
                // Player 4 left pair.
                MameAutoConfigJoystickPlayer4LeftTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.left, controllerSettings.player4.joystick.left_2));
                // Player 4 right pair.
                MameAutoConfigJoystickPlayer4RightTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.right, controllerSettings.player4.joystick.right_2));
                // Player 4 button1 pair.
                MameAutoConfigJoystickPlayer4Button1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.button1, controllerSettings.player4.joystick.button1_2));
                // Player 4 button2 pair.
                MameAutoConfigJoystickPlayer4Button2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.button2, controllerSettings.player4.joystick.button2_2));
                // Player 4 button3 pair.
                MameAutoConfigJoystickPlayer4Button3TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.button3, controllerSettings.player4.joystick.button3_2));
                // Player 4 button4 pair.
                MameAutoConfigJoystickPlayer4Button4TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.button4, controllerSettings.player4.joystick.button4_2));
                // Player 4 button5 pair.
                MameAutoConfigJoystickPlayer4Button5TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.button5, controllerSettings.player4.joystick.button5_2));
                // Player 4 button6 pair.
                MameAutoConfigJoystickPlayer4Button6TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.button6, controllerSettings.player4.joystick.button6_2));
                // Player 4 start pair.
                MameAutoConfigJoystickPlayer4StartTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.start, controllerSettings.player4.joystick.start_2));
                // Player 4 coin pair.
                MameAutoConfigJoystickPlayer4CoinTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.coin, controllerSettings.player4.joystick.coin_2));
                // Player 4 pedal1 pair.
                MameAutoConfigJoystickPlayer4Pedal1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.pedal1, controllerSettings.player4.joystick.pedal1_2));
                // Player 4 pedal2 pair.
                MameAutoConfigJoystickPlayer4Pedal2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player4.joystick.pedal2, controllerSettings.player4.joystick.pedal2_2));

                // Play5 Joystick Configs
                MameAutoConfigJoystickPlayer5UpTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.up, controllerSettings.player5.joystick.up_2));
                // Player 5 joystick row.
                MameAutoConfigJoystickPlayer5DownTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.down, controllerSettings.player5.joystick.down_2));
                // Player 5 left pair.
                MameAutoConfigJoystickPlayer5LeftTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.left, controllerSettings.player5.joystick.left_2));
                // Player 5 right pair.
                MameAutoConfigJoystickPlayer5RightTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.right, controllerSettings.player5.joystick.right_2));
                // Player 5 button1 pair.
                MameAutoConfigJoystickPlayer5Button1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.button1, controllerSettings.player5.joystick.button1_2));
                // Player 5 button2 pair.
                MameAutoConfigJoystickPlayer5Button2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.button2, controllerSettings.player5.joystick.button2_2));
                // Player 5 button3 pair.
                MameAutoConfigJoystickPlayer5Button3TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.button3, controllerSettings.player5.joystick.button3_2));
                // Player 5 button4 pair.
                MameAutoConfigJoystickPlayer5Button4TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.button4, controllerSettings.player5.joystick.button4_2));
                // Player 5 button5 pair.
                MameAutoConfigJoystickPlayer5Button5TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.button5, controllerSettings.player5.joystick.button5_2));
                // Player 5 button6 pair.
                MameAutoConfigJoystickPlayer5Button6TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.button6, controllerSettings.player5.joystick.button6_2));
                // Player 5 start pair.
                MameAutoConfigJoystickPlayer5StartTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.start, controllerSettings.player5.joystick.start_2));
                // Player 5 coin pair.
                MameAutoConfigJoystickPlayer5CoinTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.coin, controllerSettings.player5.joystick.coin_2));
                // Player 5 pedal1 pair.
                MameAutoConfigJoystickPlayer5Pedal1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.pedal1, controllerSettings.player5.joystick.pedal1_2));
                // Player 5 pedal2 pair.
                MameAutoConfigJoystickPlayer5Pedal2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player5.joystick.pedal2, controllerSettings.player5.joystick.pedal2_2));

                // Play6 Joystick Configs
                MameAutoConfigJoystickPlayer6UpTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.up, controllerSettings.player6.joystick.up_2));
                // Player 6 is the last joystick row.
                MameAutoConfigJoystickPlayer6DownTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.down, controllerSettings.player6.joystick.down_2));
                // Player 6 left pair.
                MameAutoConfigJoystickPlayer6LeftTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.left, controllerSettings.player6.joystick.left_2));
                // Player 6 right pair.
                MameAutoConfigJoystickPlayer6RightTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.right, controllerSettings.player6.joystick.right_2));
                // Player 6 button1 pair.
                MameAutoConfigJoystickPlayer6Button1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.button1, controllerSettings.player6.joystick.button1_2));
                // Player 6 button2 pair.
                MameAutoConfigJoystickPlayer6Button2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.button2, controllerSettings.player6.joystick.button2_2));
                // Player 6 button3 pair.
                MameAutoConfigJoystickPlayer6Button3TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.button3, controllerSettings.player6.joystick.button3_2));
                // Player 6 button4 pair.
                MameAutoConfigJoystickPlayer6Button4TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.button4, controllerSettings.player6.joystick.button4_2));
                // Player 6 button5 pair.
                MameAutoConfigJoystickPlayer6Button5TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.button5, controllerSettings.player6.joystick.button5_2));
                // Player 6 button6 pair.
                MameAutoConfigJoystickPlayer6Button6TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.button6, controllerSettings.player6.joystick.button6_2));
                // Player 6 start pair.
                MameAutoConfigJoystickPlayer6StartTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.start, controllerSettings.player6.joystick.start_2));
                // Player 6 coin pair.
                MameAutoConfigJoystickPlayer6CoinTextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.coin, controllerSettings.player6.joystick.coin_2));
                // Player 6 pedal1 pair.
                MameAutoConfigJoystickPlayer6Pedal1TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.pedal1, controllerSettings.player6.joystick.pedal1_2));
                // Player 6 pedal2 pair completes all 84 joystick text boxes.
                MameAutoConfigJoystickPlayer6Pedal2TextBox.Text = convertMameButtonNullToDashes(joystickMap.mapToPrettyKey(controllerSettings.player6.joystick.pedal2, controllerSettings.player6.joystick.pedal2_2));

                // The advanced section copies booleans straight into check boxes with no mapping
                // or null handling. There are six source groups (analog light guns, trackballs,
                // spinners and joysticks, then digital keyboards and joysticks), and each has the
                // same six targets in the same order: dial, paddle, adStick, joystick, track,
                // lightgun. CheckedChanged is raised only for boxes whose value actually changes.
                AdvancedAnalogGunToDialCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.dial;
                // Light guns to paddle.
                AdvancedAnalogGunToPaddleCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.paddle;
                // Light guns to adStick.
                AdvancedAnalogGunToAdStickCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.adStick;
                // Light guns to joystick.
                AdvancedAnalogGunToJoystickCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.joystick;
                // The settings field is named track while the check box is named Trackball. The
                // same naming holds in every group.
                AdvancedAnalogGunToTrackballCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.track;
                // The lightgun field feeds the Gun check box.
                AdvancedAnalogGunToGunCheckBox.Checked = controllerSettings.advanced.analog.lightGuns.lightgun;

                // The analog trackball group reads controllerSettings.advanced.analog.trackballs
                // and fills the same six targets.
                AdvancedAnalogTrackballToDialCheckBox.Checked = controllerSettings.advanced.analog.trackballs.dial;
                // Trackballs to paddle.
                AdvancedAnalogTrackballToPaddleCheckBox.Checked = controllerSettings.advanced.analog.trackballs.paddle;
                // Trackballs to adStick.
                AdvancedAnalogTrackballToAdStickCheckBox.Checked = controllerSettings.advanced.analog.trackballs.adStick;
                // Trackballs to joystick.
                AdvancedAnalogTrackballToJoystickCheckBox.Checked = controllerSettings.advanced.analog.trackballs.joystick;
                // Trackballs to track.
                AdvancedAnalogTrackballToTrackballCheckBox.Checked = controllerSettings.advanced.analog.trackballs.track;
                // Trackballs to lightgun.
                AdvancedAnalogTrackballToGunCheckBox.Checked = controllerSettings.advanced.analog.trackballs.lightgun;

                // The analog spinner group.
                AdvancedAnalogSpinnerToDialCheckBox.Checked = controllerSettings.advanced.analog.spinners.dial;
                // Spinners to paddle.
                AdvancedAnalogSpinnerToPaddleCheckBox.Checked = controllerSettings.advanced.analog.spinners.paddle;
                // Spinners to adStick.
                AdvancedAnalogSpinnerToAdStickCheckBox.Checked = controllerSettings.advanced.analog.spinners.adStick;
                // Spinners to joystick.
                AdvancedAnalogSpinnerToJoystickCheckBox.Checked = controllerSettings.advanced.analog.spinners.joystick;
                // Spinners to track.
                AdvancedAnalogSpinnerToTrackballCheckBox.Checked = controllerSettings.advanced.analog.spinners.track;
                // Spinners to lightgun.
                AdvancedAnalogSpinnerToGunCheckBox.Checked = controllerSettings.advanced.analog.spinners.lightgun;

                // The analog joystick group is the last group under advanced.analog.
                AdvancedAnalogJoystickToDialCheckBox.Checked = controllerSettings.advanced.analog.joysticks.dial;
                // Analog joysticks to paddle.
                AdvancedAnalogJoystickToPaddleCheckBox.Checked = controllerSettings.advanced.analog.joysticks.paddle;
                // Analog joysticks to adStick.
                AdvancedAnalogJoystickToAdStickCheckBox.Checked = controllerSettings.advanced.analog.joysticks.adStick;
                // Analog joysticks to joystick.
                AdvancedAnalogJoystickToJoystickCheckBox.Checked = controllerSettings.advanced.analog.joysticks.joystick;
                // Analog joysticks to track.
                AdvancedAnalogJoystickToTrackballCheckBox.Checked = controllerSettings.advanced.analog.joysticks.track;
                // Analog joysticks to lightgun.
                AdvancedAnalogJoystickToGunCheckBox.Checked = controllerSettings.advanced.analog.joysticks.lightgun;

                // The digital groups read from advanced.digital. Joysticks appear in both the
                // analog and digital groups, each with its own separate set of six flags.
                AdvancedDigitalKeyboardToDialCheckBox.Checked = controllerSettings.advanced.digital.keyboards.dial;
                // Keyboards to paddle.
                AdvancedDigitalKeyboardToPaddleCheckBox.Checked = controllerSettings.advanced.digital.keyboards.paddle;
                // Keyboards to adStick.
                AdvancedDigitalKeyboardToAdStickCheckBox.Checked = controllerSettings.advanced.digital.keyboards.adStick;
                // Keyboards to joystick.
                AdvancedDigitalKeyboardToJoystickCheckBox.Checked = controllerSettings.advanced.digital.keyboards.joystick;
                // Keyboards to track.
                AdvancedDigitalKeyboardToTrackballCheckBox.Checked = controllerSettings.advanced.digital.keyboards.track;
                // Keyboards to lightgun.
                AdvancedDigitalKeyboardToGunCheckBox.Checked = controllerSettings.advanced.digital.keyboards.lightgun;

                // The digital joystick group is the last block under the lock. When this method
                // returns, every control listed above reflects controllerSettings as it stood
                // after the trackball and axis write-backs.
                AdvancedDigitalJoystickToDialCheckBox.Checked = controllerSettings.advanced.digital.joysticks.dial;
                // Digital joysticks to paddle.
                AdvancedDigitalJoystickToPaddleCheckBox.Checked = controllerSettings.advanced.digital.joysticks.paddle;
                // Digital joysticks to adStick.
                AdvancedDigitalJoystickToAdStickCheckBox.Checked = controllerSettings.advanced.digital.joysticks.adStick;
                // Digital joysticks to joystick.
                AdvancedDigitalJoystickToJoystickCheckBox.Checked = controllerSettings.advanced.digital.joysticks.joystick;
                // Digital joysticks to track.
                AdvancedDigitalJoystickToTrackballCheckBox.Checked = controllerSettings.advanced.digital.joysticks.track;
                // Digital joysticks to lightgun. This is the final assignment before the lock is
                // released.
                AdvancedDigitalJoystickToGunCheckBox.Checked = controllerSettings.advanced.digital.joysticks.lightgun;
            }
        }
    }
}
