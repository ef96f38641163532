/*
 * Fills one shared controllerSettings object with default input assignments and saves it to an XML
 * file after a short delay. loadMameControllerSettingsDefaults only assigns fields of objects that
 * must already exist. Each call to saveMameControllerSettings restarts a 3-second timer, so a
 * burst of calls ends in one save about 3 seconds after the last call. When the timer elapses, the
 * handler takes a lock and, once loading has finished, logs the controller names and serializes
 * the settings. It then calls verifyMameIdRemapper and mameRemapperWriteFile, in that order. If
 * loading is still in progress, it re-arms the timer and tries again later.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Management;
using Microsoft.DirectX;
using Microsoft.DirectX.DirectInput;
using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;

namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Overwrites the input assignments and the advanced flag tables with built-in defaults.
        /// Every nested object it touches must already exist: players 1 to 6, each player's
        /// keyboard and joystick, players 1 to 3's gun, trackball and spinner, and the advanced
        /// analog and digital groups. If any one is null, a NullReferenceException stops the method
        /// partway, and the fields before that point are already overwritten. The method never
        /// touches the controller members that the save handler later reads names from, so they
        /// keep whatever they held before.
        /// </summary>
        private void loadMameControllerSettingsDefaults()
        {
            // Gun slots hold plain descriptive labels such as "Trigger (On-Screen)", not the CODE_
            // style strings the other device types use. Whatever reads these fields has to
            // recognise these exact label texts.
            controllerSettings.player1.gun.button1 = "Trigger (On-Screen)";
            controllerSettings.player1.gun.button2 = "Sm Button (On-Screen)";
            // Null leaves a slot with no assignment; each gun's button3 and button4 are left empty
            // for all three players.
            controllerSettings.player1.gun.button3 = null;
            controllerSettings.player1.gun.button4 = null;
            // Start and coin share the large button and differ only in the on-screen versus
            // off-screen label, so the two stay distinct only while those label texts differ.
            controllerSettings.player1.gun.start = "Lg Button (On-Screen)";
            controllerSettings.player1.gun.coin = "Lg Button (Off-Screen)";

            // Player 2's gun defaults are identical to player 1's; only players 1 to 3 get gun,
            // trackball and spinner defaults.
            controllerSettings.player2.gun.button1 = "Trigger (On-Screen)";
            controllerSettings.player2.gun.button2 = "Sm Button (On-Screen)";
            controllerSettings.player2.gun.button3 = null;
            controllerSettings.player2.gun.button4 = null;
            controllerSettings.player2.gun.start = "Lg Button (On-Screen)";
            controllerSettings.player2.gun.coin = "Lg Button (Off-Screen)";

            // Player 3's gun defaults also repeat player 1's; players 4 to 6 have no gun fields
            // set here.
            controllerSettings.player3.gun.button1 = "Trigger (On-Screen)";
            controllerSettings.player3.gun.button2 = "Sm Button (On-Screen)";
            controllerSettings.player3.gun.button3 = null;
            controllerSettings.player3.gun.button4 = null;
            controllerSettings.player3.gun.start = "Lg Button (On-Screen)";
            controllerSettings.player3.gun.coin = "Lg Button (Off-Screen)";

            // The '#' inside these mouse code strings is stored as written; this method does not
            // replace it with anything.
            controllerSettings.player1.trackball.button1 = "MOUSECODE_#_BUTTON1";
            controllerSettings.player1.trackball.button2 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player1.trackball.button3 = null;
            controllerSettings.player1.trackball.button4 = null;
            // pedal1 repeats button2's code, so on a trackball the second mouse button serves as
            // both button2 and pedal1. The spinner blocks below follow the same pattern.
            controllerSettings.player1.trackball.pedal1 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player1.trackball.pedal2 = null;
            // autoConfig is set only for the three trackballs. The spinners get an axis value
            // instead.
            controllerSettings.player1.trackball.autoConfig = "ONCE";

            controllerSettings.player2.trackball.button1 = "MOUSECODE_#_BUTTON1";
            controllerSettings.player2.trackball.button2 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player2.trackball.button3 = null;
            controllerSettings.player2.trackball.button4 = null;
            controllerSettings.player2.trackball.pedal1 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player2.trackball.pedal2 = null;
            controllerSettings.player2.trackball.autoConfig = "ONCE";

            controllerSettings.player3.trackball.button1 = "MOUSECODE_#_BUTTON1";
            controllerSettings.player3.trackball.button2 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player3.trackball.button3 = null;
            controllerSettings.player3.trackball.button4 = null;
            controllerSettings.player3.trackball.pedal1 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player3.trackball.pedal2 = null;
            controllerSettings.player3.trackball.autoConfig = "ONCE";

            // The spinner uses the same button and pedal pattern as the trackball, and adds axis
            // set to "X".
            controllerSettings.player1.spinner.axis = "X";
            controllerSettings.player1.spinner.button1 = "MOUSECODE_#_BUTTON1";
            controllerSettings.player1.spinner.button2 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player1.spinner.button3 = null;
            controllerSettings.player1.spinner.button4 = null;
            controllerSettings.player1.spinner.pedal1 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player1.spinner.pedal2 = null;

            controllerSettings.player2.spinner.axis = "X";
            controllerSettings.player2.spinner.button1 = "MOUSECODE_#_BUTTON1";
            controllerSettings.player2.spinner.button2 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player2.spinner.button3 = null;
            controllerSettings.player2.spinner.button4 = null;
            controllerSettings.player2.spinner.pedal1 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player2.spinner.pedal2 = null;

            controllerSettings.player3.spinner.axis = "X";
            controllerSettings.player3.spinner.button1 = "MOUSECODE_#_BUTTON1";
            controllerSettings.player3.spinner.button2 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player3.spinner.button3 = null;
            controllerSettings.player3.spinner.button4 = null;
            controllerSettings.player3.spinner.pedal1 = "MOUSECODE_#_BUTTON2";
            controllerSettings.player3.spinner.pedal2 = null;

            // Player 1's keyboard set uses the arrow keys for direction, six modifier and letter
            // keys for buttons, and 1 and 5 for start and coin.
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
            // Keyboard pedals reuse button keys: pedal1 matches button2 (LALT) and pedal2 matches
            // button3 (SPACE). Players 2 and 3 follow the same pairing, for example player 2 has S
            // for both button2 and pedal1 and Q for both button3 and pedal2.
            controllerSettings.player1.keyboard.pedal1 = "KEYCODE_LALT";
            controllerSettings.player1.keyboard.pedal2 = "KEYCODE_SPACE";

            // Player 2 takes a separate block of letter keys plus 2 and 6 for start and coin, so
            // no key is shared with player 1.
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

            // Player 3 uses another letter cluster with 3 and 7 for start and coin; its pedals
            // reuse Y and U from button2 and button3.
            controllerSettings.player3.keyboard.up = "KEYCODE_I";
            controllerSettings.player3.keyboard.down = "KEYCODE_K";
            controllerSettings.player3.keyboard.left = "KEYCODE_J";
            controllerSettings.player3.keyboard.right = "KEYCODE_L";
            controllerSettings.player3.keyboard.button1 = "KEYCODE_T";
            controllerSettings.player3.keyboard.button2 = "KEYCODE_Y";
            controllerSettings.player3.keyboard.button3 = "KEYCODE_U";
            controllerSettings.player3.keyboard.button4 = "KEYCODE_O";
            // Player 3 has only four keyboard buttons; button5 and button6 stay null.
            controllerSettings.player3.keyboard.button5 = null;
            controllerSettings.player3.keyboard.button6 = null;
            controllerSettings.player3.keyboard.start = "KEYCODE_3";
            controllerSettings.player3.keyboard.coin = "KEYCODE_7";
            controllerSettings.player3.keyboard.pedal1 = "KEYCODE_Y";
            controllerSettings.player3.keyboard.pedal2 = "KEYCODE_U";

            // Player 4's keyboard set is on the numeric keypad with 4 and 8 for start and coin. It
            // has four buttons and no pedals.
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

            // Players 5 and 6 get no keyboard assignment at all: every field is set to null. Any
            // value left over from an earlier load is cleared.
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

            // Each joystick action has a primary field and a "_2" secondary field. Here the
            // primary direction comes from the Y/X axis switches and the secondary from the hat
            // switch, so either control moves the player.
            controllerSettings.player1.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
            controllerSettings.player1.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
            controllerSettings.player1.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
            controllerSettings.player1.joystick.down_2 = "JOYCODE_#_HATSWITCHD";
            controllerSettings.player1.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
            controllerSettings.player1.joystick.left_2 = "JOYCODE_#_HATSWITCHL";
            controllerSettings.player1.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
            controllerSettings.player1.joystick.right_2 = "JOYCODE_#_HATSWITCHR";
            // Buttons 1 to 4 have no secondary binding; their "_2" fields are cleared to null.
            controllerSettings.player1.joystick.button1 = "JOYCODE_#_BUTTON1";
            controllerSettings.player1.joystick.button1_2 = null;
            controllerSettings.player1.joystick.button2 = "JOYCODE_#_BUTTON2";
            controllerSettings.player1.joystick.button2_2 = null;
            controllerSettings.player1.joystick.button3 = "JOYCODE_#_BUTTON3";
            controllerSettings.player1.joystick.button3_2 = null;
            controllerSettings.player1.joystick.button4 = "JOYCODE_#_BUTTON4";
            controllerSettings.player1.joystick.button4_2 = null;
            controllerSettings.player1.joystick.button5 = "JOYCODE_#_BUTTON5";
            // button5_2 and button6_2 map to the positive and negative Z-axis switches, so one Z
            // axis can act as two buttons.
            controllerSettings.player1.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player1.joystick.button6 = "JOYCODE_#_BUTTON6";
            controllerSettings.player1.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
            // Start is joystick button 8 and coin is button 7, one number apart in reverse order;
            // neither has a secondary.
            controllerSettings.player1.joystick.start = "JOYCODE_#_BUTTON8";
            controllerSettings.player1.joystick.start_2 = null;
            controllerSettings.player1.joystick.coin = "JOYCODE_#_BUTTON7";
            controllerSettings.player1.joystick.coin_2 = null;
            // Joystick pedals mirror buttons 5 and 6 exactly, secondaries included: pedal1 equals
            // button5 plus the Z positive switch, and pedal2 equals button6 plus the Z negative
            // switch.
            controllerSettings.player1.joystick.pedal1 = "JOYCODE_#_BUTTON5";
            controllerSettings.player1.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player1.joystick.pedal2 = "JOYCODE_#_BUTTON6";
            controllerSettings.player1.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";

            // Players 2 to 6 receive exactly the same joystick strings as player 1. Unlike the
            // keyboard, nothing here differs per player, so changing one joystick default means
            // editing all six blocks to keep them equal.
            controllerSettings.player2.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
            controllerSettings.player2.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
            controllerSettings.player2.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
            controllerSettings.player2.joystick.down_2 = "JOYCODE_#_HATSWITCHD";
            controllerSettings.player2.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
            controllerSettings.player2.joystick.left_2 = "JOYCODE_#_HATSWITCHL";
            controllerSettings.player2.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
            controllerSettings.player2.joystick.right_2 = "JOYCODE_#_HATSWITCHR";
            controllerSettings.player2.joystick.button1 = "JOYCODE_#_BUTTON1";
            controllerSettings.player2.joystick.button1_2 = null;
            controllerSettings.player2.joystick.button2 = "JOYCODE_#_BUTTON2";
            controllerSettings.player2.joystick.button2_2 = null;
            controllerSettings.player2.joystick.button3 = "JOYCODE_#_BUTTON3";
            controllerSettings.player2.joystick.button3_2 = null;
            controllerSettings.player2.joystick.button4 = "JOYCODE_#_BUTTON4";
            controllerSettings.player2.joystick.button4_2 = null;
            controllerSettings.player2.joystick.button5 = "JOYCODE_#_BUTTON5";
            controllerSettings.player2.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player2.joystick.button6 = "JOYCODE_#_BUTTON6";
            controllerSettings.player2.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
            controllerSettings.player2.joystick.start = "JOYCODE_#_BUTTON8";
            controllerSettings.player2.joystick.start_2 = null;
            controllerSettings.player2.joystick.coin = "JOYCODE_#_BUTTON7";
            controllerSettings.player2.joystick.coin_2 = null;
            controllerSettings.player2.joystick.pedal1 = "JOYCODE_#_BUTTON5";
            controllerSettings.player2.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player2.joystick.pedal2 = "JOYCODE_#_BUTTON6";
            controllerSettings.player2.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";

            controllerSettings.player3.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
            controllerSettings.player3.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
            controllerSettings.player3.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
            controllerSettings.player3.joystick.down_2 = "JOYCODE_#_HATSWITCHD";
            controllerSettings.player3.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
            controllerSettings.player3.joystick.left_2 = "JOYCODE_#_HATSWITCHL";
            controllerSettings.player3.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
            controllerSettings.player3.joystick.right_2 = "JOYCODE_#_HATSWITCHR";
            controllerSettings.player3.joystick.button1 = "JOYCODE_#_BUTTON1";
            controllerSettings.player3.joystick.button1_2 = null;
            controllerSettings.player3.joystick.button2 = "JOYCODE_#_BUTTON2";
            controllerSettings.player3.joystick.button2_2 = null;
            controllerSettings.player3.joystick.button3 = "JOYCODE_#_BUTTON3";
            controllerSettings.player3.joystick.button3_2 = null;
            controllerSettings.player3.joystick.button4 = "JOYCODE_#_BUTTON4";
            controllerSettings.player3.joystick.button4_2 = null;
            controllerSettings.player3.joystick.button5 = "JOYCODE_#_BUTTON5";
            controllerSettings.player3.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player3.joystick.button6 = "JOYCODE_#_BUTTON6";
            controllerSettings.player3.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
            controllerSettings.player3.joystick.start = "JOYCODE_#_BUTTON8";
            controllerSettings.player3.joystick.start_2 = null;
            controllerSettings.player3.joystick.coin = "JOYCODE_#_BUTTON7";
            controllerSettings.player3.joystick.coin_2 = null;
            controllerSettings.player3.joystick.pedal1 = "JOYCODE_#_BUTTON5";
            controllerSettings.player3.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player3.joystick.pedal2 = "JOYCODE_#_BUTTON6";
            controllerSettings.player3.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";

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
            controllerSettings.player4.joystick.pedal1 = "JOYCODE_#_BUTTON5";
            controllerSettings.player4.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player4.joystick.pedal2 = "JOYCODE_#_BUTTON6";
            controllerSettings.player4.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";

            controllerSettings.player5.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
            controllerSettings.player5.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
            controllerSettings.player5.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
            controllerSettings.player5.joystick.down_2 = "JOYCODE_#_HATSWITCHD";
            controllerSettings.player5.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
            controllerSettings.player5.joystick.left_2 = "JOYCODE_#_HATSWITCHL";
            controllerSettings.player5.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
            controllerSettings.player5.joystick.right_2 = "JOYCODE_#_HATSWITCHR";
            controllerSettings.player5.joystick.button1 = "JOYCODE_#_BUTTON1";
            controllerSettings.player5.joystick.button1_2 = null;
            controllerSettings.player5.joystick.button2 = "JOYCODE_#_BUTTON2";
            controllerSettings.player5.joystick.button2_2 = null;
            controllerSettings.player5.joystick.button3 = "JOYCODE_#_BUTTON3";
            controllerSettings.player5.joystick.button3_2 = null;
            controllerSettings.player5.joystick.button4 = "JOYCODE_#_BUTTON4";
            controllerSettings.player5.joystick.button4_2 = null;
            controllerSettings.player5.joystick.button5 = "JOYCODE_#_BUTTON5";
            controllerSettings.player5.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player5.joystick.button6 = "JOYCODE_#_BUTTON6";
            controllerSettings.player5.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
            controllerSettings.player5.joystick.start = "JOYCODE_#_BUTTON8";
            controllerSettings.player5.joystick.start_2 = null;
            controllerSettings.player5.joystick.coin = "JOYCODE_#_BUTTON7";
            controllerSettings.player5.joystick.coin_2 = null;
            controllerSettings.player5.joystick.pedal1 = "JOYCODE_#_BUTTON5";
            controllerSettings.player5.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player5.joystick.pedal2 = "JOYCODE_#_BUTTON6";
            controllerSettings.player5.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";

            controllerSettings.player6.joystick.up = "JOYCODE_#_YAXIS_UP_SWITCH";
            controllerSettings.player6.joystick.up_2 = "JOYCODE_#_HATSWITCHU";
            controllerSettings.player6.joystick.down = "JOYCODE_#_YAXIS_DOWN_SWITCH";
            controllerSettings.player6.joystick.down_2 = "JOYCODE_#_HATSWITCHD";
            controllerSettings.player6.joystick.left = "JOYCODE_#_XAXIS_LEFT_SWITCH";
            controllerSettings.player6.joystick.left_2 = "JOYCODE_#_HATSWITCHL";
            controllerSettings.player6.joystick.right = "JOYCODE_#_XAXIS_RIGHT_SWITCH";
            controllerSettings.player6.joystick.right_2 = "JOYCODE_#_HATSWITCHR";
            controllerSettings.player6.joystick.button1 = "JOYCODE_#_BUTTON1";
            controllerSettings.player6.joystick.button1_2 = null;
            controllerSettings.player6.joystick.button2 = "JOYCODE_#_BUTTON2";
            controllerSettings.player6.joystick.button2_2 = null;
            controllerSettings.player6.joystick.button3 = "JOYCODE_#_BUTTON3";
            controllerSettings.player6.joystick.button3_2 = null;
            controllerSettings.player6.joystick.button4 = "JOYCODE_#_BUTTON4";
            controllerSettings.player6.joystick.button4_2 = null;
            controllerSettings.player6.joystick.button5 = "JOYCODE_#_BUTTON5";
            controllerSettings.player6.joystick.button5_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player6.joystick.button6 = "JOYCODE_#_BUTTON6";
            controllerSettings.player6.joystick.button6_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";
            controllerSettings.player6.joystick.start = "JOYCODE_#_BUTTON8";
            controllerSettings.player6.joystick.start_2 = null;
            controllerSettings.player6.joystick.coin = "JOYCODE_#_BUTTON7";
            controllerSettings.player6.joystick.coin_2 = null;
            controllerSettings.player6.joystick.pedal1 = "JOYCODE_#_BUTTON5";
            controllerSettings.player6.joystick.pedal1_2 = "JOYCODE_#_ZAXIS_POS_SWITCH";
            controllerSettings.player6.joystick.pedal2 = "JOYCODE_#_BUTTON6";
            controllerSettings.player6.joystick.pedal2_2 = "JOYCODE_#_ZAXIS_NEG_SWITCH";

            // The advanced section is a table of booleans. Each row is an input source (light
            // guns, trackballs, spinners, and analog joysticks; then keyboards and digital
            // joysticks), and each row has the same six columns: dial, paddle, adStick, joystick,
            // track, lightgun.
            controllerSettings.advanced.analog.lightGuns.dial = false;
            controllerSettings.advanced.analog.lightGuns.paddle = false;
            controllerSettings.advanced.analog.lightGuns.adStick = true;
            controllerSettings.advanced.analog.lightGuns.joystick = false;
            controllerSettings.advanced.analog.lightGuns.track = false;
            controllerSettings.advanced.analog.lightGuns.lightgun = true;

            // Trackballs are flagged for dial, paddle and track. Spinners below share dial and
            // paddle but not track.
            controllerSettings.advanced.analog.trackballs.dial = true;
            controllerSettings.advanced.analog.trackballs.paddle = true;
            controllerSettings.advanced.analog.trackballs.adStick = false;
            controllerSettings.advanced.analog.trackballs.joystick = false;
            controllerSettings.advanced.analog.trackballs.track = true;
            controllerSettings.advanced.analog.trackballs.lightgun = false;

            controllerSettings.advanced.analog.spinners.dial = true;
            controllerSettings.advanced.analog.spinners.paddle = true;
            controllerSettings.advanced.analog.spinners.adStick = false;
            controllerSettings.advanced.analog.spinners.joystick = false;
            controllerSettings.advanced.analog.spinners.track = false;
            controllerSettings.advanced.analog.spinners.lightgun = false;

            // Analog joysticks are flagged for four columns (dial, paddle, adStick, joystick), the
            // most of any row; track and lightgun stay false.
            controllerSettings.advanced.analog.joysticks.dial = true;
            controllerSettings.advanced.analog.joysticks.paddle = true;
            controllerSettings.advanced.analog.joysticks.adStick = true;
            controllerSettings.advanced.analog.joysticks.joystick = true;
            controllerSettings.advanced.analog.joysticks.track = false;
            controllerSettings.advanced.analog.joysticks.lightgun = false;

            // Both digital rows, keyboards and joysticks, set only the joystick column to true.
            controllerSettings.advanced.digital.keyboards.dial = false;
            controllerSettings.advanced.digital.keyboards.paddle = false;
            controllerSettings.advanced.digital.keyboards.adStick = false;
            controllerSettings.advanced.digital.keyboards.joystick = true;
            controllerSettings.advanced.digital.keyboards.track = false;
            controllerSettings.advanced.digital.keyboards.lightgun = false;

            controllerSettings.advanced.digital.joysticks.dial = false;
            controllerSettings.advanced.digital.joysticks.paddle = false;
            controllerSettings.advanced.digital.joysticks.adStick = false;
            controllerSettings.advanced.digital.joysticks.joystick = true;
            controllerSettings.advanced.digital.joysticks.track = false;
            controllerSettings.advanced.digital.joysticks.lightgun = false;
        }

        /// <summary>
        /// Convenience overload that passes false. It behaves exactly like the bool overload, which
        /// only restarts the wait timer.
        /// </summary>
        private void saveMameControllerSettings()
        {
            saveMameControllerSettings(false);
        }
        /// <summary>
        /// Does not save anything itself. It restarts the countdown so the real save runs in
        /// OnSaveMameControllerSettingsWaitTimedEvent. The force argument is not read here, so both
        /// overloads behave the same.
        /// </summary>
        private void saveMameControllerSettings(bool force)
        {
            // Stop followed by Start restarts the countdown from zero. For example, calls at 0 s
            // and 2 s give one elapsed event at about 5 s, not two saves.
            saveMameControllerSettingsWaitTimer.Stop();
            // Resetting the interval to 3000 ms each time keeps the delay at 3 seconds even if
            // some other code has changed it.
            saveMameControllerSettingsWaitTimer.Interval = 3000;
            saveMameControllerSettingsWaitTimer.Start();
        }

        /// <summary>
        /// Timer callback that performs the delayed save. It runs only after 3 seconds pass with no
        /// further save requests, or after a retry when loading had not finished.
        /// </summary>
        private void OnSaveMameControllerSettingsWaitTimedEvent(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Holds the shared load/save lock for the whole save. No other code that locks the
            // same object can run while the settings are being rewritten and the file is being
            // written.
            lock (lockThisControllersettingsLoadSave)
            {
                // Saving is deferred until the program has finished loading. Otherwise defaults or
                // partly loaded values could be written over the stored file.
                if (this.programLoadingComplete)
                {
                    // Collects one line per controller name; the whole list is passed to
                    // addDebugLogs in a single call.
                    List<String> debugOutput = new List<string>();
                    // Stopping the timer here stops it from firing again after this save. Only a
                    // new save request or the retry branch starts it again.
                    saveMameControllerSettingsWaitTimer.Stop();
                    saveMameControllerSettingsWaitTimer.Interval = 3000;
                    // initializeMameControllerSettings runs before the path is built and before
                    // serialization, so whatever it does to controllerSettings is included in the
                    // saved file.
                    initializeMameControllerSettings();
                    // The path is built by plain string concatenation, so appDataPath must end
                    // with a backslash. Without it, "Mame" would be joined directly onto the last
                    // folder name.
                    string path = appDataPath + "Mame\\AutoConfigUtility\\controllersettings.xml";
                    // Directories are checked only when the file itself is missing. If the file
                    // exists, its folders must exist too.
                    if (!File.Exists(path))
                    {
                        // The parent folder is created before the child. Directory.CreateDirectory
                        // would create both levels in one call, so this order is not required for
                        // correctness.
                        if (!Directory.Exists((appDataPath + "Mame")))
                            Directory.CreateDirectory((appDataPath + "Mame"));
                        if (!Directory.Exists((appDataPath + "Mame\\AutoConfigUtility")))
                            Directory.CreateDirectory((appDataPath + "Mame\\AutoConfigUtility"));
                    }
                    // Reading .controller.name throws if any player, device or controller object
                    // along the chain is null. The empty catch then skips every remaining line, so
                    // a null at player 2's trackball leaves only player 1's trackball line in the
                    // log.
                    try
                    {
                        // Names are logged for trackballs and spinners of players 1 to 3 and
                        // joysticks of players 1 to 6. Gun and keyboard entries are not logged.
                        debugOutput.Add("Player 1 Trackball Controller: " + controllerSettings.player1.trackball.controller.name);
                        debugOutput.Add("Player 2 Trackball Controller: " + controllerSettings.player2.trackball.controller.name);
                        debugOutput.Add("Player 3 Trackball Controller: " + controllerSettings.player3.trackball.controller.name);
                        debugOutput.Add("Player 1 Spinner Controller: " + controllerSettings.player1.spinner.controller.name);
                        debugOutput.Add("Player 2 Spinner Controller: " + controllerSettings.player2.spinner.controller.name);
                        debugOutput.Add("Player 3 Spinner Controller: " + controllerSettings.player3.spinner.controller.name);
                        debugOutput.Add("Player 1 Joystick Controller: " + controllerSettings.player1.joystick.controller.name);
                        debugOutput.Add("Player 2 Joystick Controller: " + controllerSettings.player2.joystick.controller.name);
                        debugOutput.Add("Player 3 Joystick Controller: " + controllerSettings.player3.joystick.controller.name);
                        debugOutput.Add("Player 4 Joystick Controller: " + controllerSettings.player4.joystick.controller.name);
                        debugOutput.Add("Player 5 Joystick Controller: " + controllerSettings.player5.joystick.controller.name);
                        debugOutput.Add("Player 6 Joystick Controller: " + controllerSettings.player6.joystick.controller.name);
                    }
                    catch (Exception) { }
                    // Logging happens before the file is written, so the log entry appears even if
                    // the write that follows throws.
                    addDebugLogs("Update Mame Controller Settings", debugOutput);
                    // Serializes the whole CONTROLLER_SETTINGS object. Its public members make up
                    // the XML layout, so renaming a field changes the file format and affects
                    // reading older files back.
                    var serializer = new XmlSerializer(typeof(CONTROLLER_SETTINGS));
                    // A new StreamWriter on an existing path truncates the file, so every save
                    // completely replaces the previous controllersettings.xml.
                    TextWriter writer = new StreamWriter(path);
                    serializer.Serialize(writer, controllerSettings);
                    // Closing flushes the buffered XML to disk. This must happen before the next
                    // steps in case they read the same file.
                    writer.Close();
                    // Runs after the settings file has been written, so verifyMameIdRemapper sees
                    // the settings just saved.
                    verifyMameIdRemapper();
                    // Both branches differ only in the first argument, which equals the checkbox
                    // state; the second argument is false either way.
                    if (EnableMameAutoConfigCheckBox.Checked)
                        mameRemapperWriteFile(true, false);
                    else
                        mameRemapperWriteFile(false, false);
                }
                else
                {
                    // Loading is not finished yet, so the 3-second wait is re-armed. The handler
                    // keeps retrying every 3 seconds until programLoadingComplete becomes true,
                    // and each retry repeats the check under the lock.
                    saveMameControllerSettingsWaitTimer.Stop();
                    saveMameControllerSettingsWaitTimer.Interval = 3000;
                    saveMameControllerSettingsWaitTimer.Start();
                }
            }
        }

    }
}
