/*
 * Runs a blocking loop, for a worker thread, that polls every ordered XInput controller and every
 * DirectInput joystick tied to an XInput controller on each pass. It picks a pressed, wireless or
 * wired image for player slots 1 to 4, and colors a slot blue when a DirectInput device shows
 * input for it. While the mapping form is visible, one active XInput player plus one active
 * joystick are reported to that form as a match. Otherwise, if the two disagree, their player
 * numbers are swapped in the wireless or wired enumeration lists and in the joystick names. Each
 * pass hands images and colors to the main form and the connected player numbers to the mapping
 * form, then sleeps for xInputPollSleepTime, until another caller sets the shared stopXInputPoll
 * flag.
 */
using Microsoft.DirectX.DirectInput;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using System.IO.Ports;
using BranoLix_v2_Pro_Utility.Properties;

namespace BranoLix_v2_Pro_Utility
{
   	public partial class Form1 : Form
    {
        #region StartXInputPoll
        /// <summary>
        /// Start the XInput poll from a different thread
        /// </summary>
        public static void StartXInputPoll(Form1 mainForm)
        {
            // The flag is cleared on entry so an earlier stop request does not end this loop at
            // once; it is read only before each pass, so a stop set elsewhere takes effect after
            // the current pass and its sleep.
            stopXInputPoll = false;

            while (!stopXInputPoll)
            {
                // Any exception in a pass is discarded, which skips the rest of that pass,
                // including both form calls, and the loop carries on after the sleep.
                try
                {
                    // Holds every XInput player number seen this pass, whether or not it shows
                    // input; the mapping form receives it at the end.
                    List<int> connectedPlayers = new List<int>();

                    //Set default images and colors so they can be updated if necessary
                    Image playerOneImg = null, playerTwoImg = null, playerThreeImg = null, playerFourImg = null;
                    // Only the blocks below ever change these, and only to Blue, so a slot left
                    // DarkGray had no matching DirectInput activity this pass.
                    Color playerOneColor = Color.DarkGray, playerTwoColor = Color.DarkGray, playerThreeColor = Color.DarkGray, playerFourColor = Color.DarkGray;

                    // When the mapping form is hidden and no XInput devices are ordered, the pass
                    // skips all polling, and the forms get four null images, four DarkGray colors
                    // and an empty player list.
                    if (mapAllXInputControllers.Visible || (xInputDevicesOrderedByPlayer != null && xInputDevicesOrderedByPlayer.Count > 0))
                    {
                        // XInput player numbers, only 1 to 4, whose controller shows input this
                        // pass.
                        List<int> checkButtonXInputDevices = new List<int>();
                        // DirectInput joysticks with any button, point-of-view or axis input this
                        // pass; elements are the same objects held in joystickEnumerations, so
                        // changes made through either list show in both.
                        List<DeviceEnumeration> checkButtonsDirectXJoysticks = new List<DeviceEnumeration>();

                        //Get currently connected player devices from XInput and set default images
                        foreach (DeviceXInput xInputDevice in xInputDevicesOrderedByPlayer)
                        {
                            // The player is recorded as connected before its state is read, so
                            // players outside 1 to 4 still reach the mapping form but get no image
                            // and no input check.
                            connectedPlayers.Add(xInputDevice.xInputPlayer);

                            // The four player branches run the same test. Input counts when any
                            // digital button is down, a trigger exceeds 100, or any thumbstick
                            // axis lies beyond plus or minus 15000. For example, a left stick X of
                            // 16000 counts and 15000 does not.
                            if (xInputDevice.xInputPlayer == 1)
                            {
                                // The state is refreshed here, before the checks below read it.
                                xInputDevice.XInputDevice.UpdateState();

                                if (xInputDevice.XInputDevice.IsAPressed || xInputDevice.XInputDevice.IsBackPressed || xInputDevice.XInputDevice.IsBPressed ||
                                        xInputDevice.XInputDevice.IsDPadDownPressed || xInputDevice.XInputDevice.IsDPadLeftPressed || xInputDevice.XInputDevice.IsDPadRightPressed ||
                                    xInputDevice.XInputDevice.IsDPadUpPressed || xInputDevice.XInputDevice.IsLeftShoulderPressed || xInputDevice.XInputDevice.IsLeftStickPressed || xInputDevice.XInputDevice.IsRightShoulderPressed ||
                                    xInputDevice.XInputDevice.IsRightStickPressed || xInputDevice.XInputDevice.IsStartPressed || xInputDevice.XInputDevice.IsXPressed || xInputDevice.XInputDevice.IsYPressed ||
                                    xInputDevice.XInputDevice.LeftTrigger > 100 || xInputDevice.XInputDevice.RightTrigger > 100 ||
                                    xInputDevice.XInputDevice.LeftThumbStick.X > 15000 || xInputDevice.XInputDevice.LeftThumbStick.X < -15000 ||
                                    xInputDevice.XInputDevice.LeftThumbStick.Y > 15000 || xInputDevice.XInputDevice.LeftThumbStick.Y < -15000 ||
                                    xInputDevice.XInputDevice.RightThumbStick.X > 15000 || xInputDevice.XInputDevice.RightThumbStick.X < -15000 ||
                                xInputDevice.XInputDevice.RightThumbStick.Y > 15000 || xInputDevice.XInputDevice.RightThumbStick.Y < -15000)
                                {
                                    // A pressed image takes precedence over the wireless or wired
                                    // image for this pass.
                                    playerOneImg = Resources.XBox_Player_1_Pressed;

                                    // The player number joins the candidates for matching against
                                    // DirectInput activity.
                                    checkButtonXInputDevices.Add(1);
                                }
                                else if (xInputDevice.xInputWireless)
                                {
                                    playerOneImg = Resources.XBox_Player_1_Wireless;
                                }
                                else
                                {
                                    playerOneImg = Resources.XBox_Player_1;
                                }
                            }
                            else if (xInputDevice.xInputPlayer == 2)
                            {
                                xInputDevice.XInputDevice.UpdateState();

                                if (xInputDevice.XInputDevice.IsAPressed || xInputDevice.XInputDevice.IsBackPressed || xInputDevice.XInputDevice.IsBPressed ||
                                        xInputDevice.XInputDevice.IsDPadDownPressed || xInputDevice.XInputDevice.IsDPadLeftPressed || xInputDevice.XInputDevice.IsDPadRightPressed ||
                                    xInputDevice.XInputDevice.IsDPadUpPressed || xInputDevice.XInputDevice.IsLeftShoulderPressed || xInputDevice.XInputDevice.IsLeftStickPressed || xInputDevice.XInputDevice.IsRightShoulderPressed ||
                                xInputDevice.XInputDevice.IsRightStickPressed || xInputDevice.XInputDevice.IsStartPressed || xInputDevice.XInputDevice.IsXPressed || xInputDevice.XInputDevice.IsYPressed ||
                                xInputDevice.XInputDevice.LeftTrigger > 100 || xInputDevice.XInputDevice.RightTrigger > 100 ||
                                    xInputDevice.XInputDevice.LeftThumbStick.X > 15000 || xInputDevice.XInputDevice.LeftThumbStick.X < -15000 ||
                                    xInputDevice.XInputDevice.LeftThumbStick.Y > 15000 || xInputDevice.XInputDevice.LeftThumbStick.Y < -15000 ||
                                    xInputDevice.XInputDevice.RightThumbStick.X > 15000 || xInputDevice.XInputDevice.RightThumbStick.X < -15000 ||
                                xInputDevice.XInputDevice.RightThumbStick.Y > 15000 || xInputDevice.XInputDevice.RightThumbStick.Y < -15000)
                                {
                                    playerTwoImg = Resources.XBox_Player_2_Pressed;

                                    checkButtonXInputDevices.Add(2);
                                }
                                else if (xInputDevice.xInputWireless)
                                {
                                    playerTwoImg = Resources.XBox_Player_2_Wireless;
                                }
                                else
                                {
                                    playerTwoImg = Resources.XBox_Player_2;
                                }
                            }
                            else if (xInputDevice.xInputPlayer == 3)
                            {
                                xInputDevice.XInputDevice.UpdateState();

                                if (xInputDevice.XInputDevice.IsAPressed || xInputDevice.XInputDevice.IsBackPressed || xInputDevice.XInputDevice.IsBPressed ||
                                        xInputDevice.XInputDevice.IsDPadDownPressed || xInputDevice.XInputDevice.IsDPadLeftPressed || xInputDevice.XInputDevice.IsDPadRightPressed ||
                                    xInputDevice.XInputDevice.IsDPadUpPressed || xInputDevice.XInputDevice.IsLeftShoulderPressed || xInputDevice.XInputDevice.IsLeftStickPressed || xInputDevice.XInputDevice.IsRightShoulderPressed ||
                                xInputDevice.XInputDevice.IsRightStickPressed || xInputDevice.XInputDevice.IsStartPressed || xInputDevice.XInputDevice.IsXPressed || xInputDevice.XInputDevice.IsYPressed ||
                                xInputDevice.XInputDevice.LeftTrigger > 100 || xInputDevice.XInputDevice.RightTrigger > 100 ||
                                    xInputDevice.XInputDevice.LeftThumbStick.X > 15000 || xInputDevice.XInputDevice.LeftThumbStick.X < -15000 ||
                                    xInputDevice.XInputDevice.LeftThumbStick.Y > 15000 || xInputDevice.XInputDevice.LeftThumbStick.Y < -15000 ||
                                    xInputDevice.XInputDevice.RightThumbStick.X > 15000 || xInputDevice.XInputDevice.RightThumbStick.X < -15000 ||
                                xInputDevice.XInputDevice.RightThumbStick.Y > 15000 || xInputDevice.XInputDevice.RightThumbStick.Y < -15000)
                                {
                                    playerThreeImg = Resources.XBox_Player_3_Pressed;

                                    checkButtonXInputDevices.Add(3);
                                }
                                else if (xInputDevice.xInputWireless)
                                {
                                    playerThreeImg = Resources.XBox_Player_3_Wireless;
                                }
                                else
                                {
                                    playerThreeImg = Resources.XBox_Player_3;
                                }
                            }

                            // A plain if here gives the same result as the else-if chain above,
                            // since one player value cannot equal both 3 and 4.
                            if (xInputDevice.xInputPlayer == 4)
                            {
                                xInputDevice.XInputDevice.UpdateState();

                                if (xInputDevice.XInputDevice.IsAPressed || xInputDevice.XInputDevice.IsBackPressed || xInputDevice.XInputDevice.IsBPressed ||
                                        xInputDevice.XInputDevice.IsDPadDownPressed || xInputDevice.XInputDevice.IsDPadLeftPressed || xInputDevice.XInputDevice.IsDPadRightPressed ||
                                    xInputDevice.XInputDevice.IsDPadUpPressed || xInputDevice.XInputDevice.IsLeftShoulderPressed || xInputDevice.XInputDevice.IsLeftStickPressed || xInputDevice.XInputDevice.IsRightShoulderPressed ||
                                    xInputDevice.XInputDevice.IsRightStickPressed || xInputDevice.XInputDevice.IsStartPressed || xInputDevice.XInputDevice.IsXPressed || xInputDevice.XInputDevice.IsYPressed ||
                                    xInputDevice.XInputDevice.LeftTrigger > 100 || xInputDevice.XInputDevice.RightTrigger > 100 ||
                                    xInputDevice.XInputDevice.LeftThumbStick.X > 15000 || xInputDevice.XInputDevice.LeftThumbStick.X < -15000 ||
                                    xInputDevice.XInputDevice.LeftThumbStick.Y > 15000 || xInputDevice.XInputDevice.LeftThumbStick.Y < -15000 ||
                                    xInputDevice.XInputDevice.RightThumbStick.X > 15000 || xInputDevice.XInputDevice.RightThumbStick.X < -15000 ||
                                    xInputDevice.XInputDevice.RightThumbStick.Y > 15000 || xInputDevice.XInputDevice.RightThumbStick.Y < -15000)
                                {
                                    playerFourImg = Resources.XBox_Player_4_Pressed;

                                    checkButtonXInputDevices.Add(4);
                                }
                                else if (xInputDevice.xInputWireless)
                                {
                                    playerFourImg = Resources.XBox_Player_4_Wireless;
                                }
                                else
                                {
                                    playerFourImg = Resources.XBox_Player_4;
                                }
                            }
                        }

                        //Xinput to DirectInput Mapping Section
                        if (mapAllXInputControllers.Visible || (xInputWirelessPlayerEnumeration.dInputPlayerEnumeration != null && xInputWiredPlayerEnumeration.dInputPlayerEnumeration != null && checkButtonXInputDevices.Count > 0))
                        {
                            // When there are no joystick enumerations, the active-joystick list
                            // stays empty, so every slot ends DarkGray and no match or swap
                            // happens.
                            if (joystickEnumerations != null)
                            {
                                //Check currently connected DirectInput devices for button pressed
                                foreach (DeviceEnumeration joystickEnumeration in joystickEnumerations)
                                {
                                    // Only joysticks carrying an XInput controller name are
                                    // polled, which limits matching to devices tied to an XInput
                                    // controller.
                                    if (joystickEnumeration.deviceXInputControllerName != null)
                                    {
                                        Device dInputJoystick = joystickEnumeration.directXDevice;
                                        // An enumeration without a DirectInput device object is
                                        // skipped.
                                        if (dInputJoystick != null)
                                        {
                                            // Errors while reading one joystick are discarded
                                            // here, so the remaining joysticks are still checked
                                            // in the same pass.
                                            try
                                            {
                                                // The device is polled before CurrentJoystickState
                                                // is read.
                                                dInputJoystick.Poll();

                                                JoystickState state = dInputJoystick.CurrentJoystickState;
                                                // The point-of-view check runs only when exactly
                                                // four entries come back, and any entry other than
                                                // -1 counts as input.
                                                int[] povPositions = state.GetPointOfView();

                                                bool buttonPressed = false;
                                                // Any nonzero button byte marks the joystick active,
                                                // and the scan stops at the first one.
                                                byte[] joystickButtons = state.GetButtons();
                                                // Each axis is read once, and any of Rx, Ry, X, Y or
                                                // Z outside the band from 17000 to 47000 counts as
                                                // movement. For example, 32767 sits inside the band,
                                                // while 50000 or 10000 marks the joystick active.
                                                int Rx = state.Rx;
                                                int Ry = state.Ry;
                                                int X = state.X;
                                                int Y = state.Y;
                                                int Z = state.Z;

                                                //Check for button pressed
                                                foreach (byte joystickButton in joystickButtons)
                                                {
                                                    if (joystickButton > 0)
                                                    {
                                                        buttonPressed = true;
                                                        break;
                                                    }
                                                }

                                                //Check for POV pressed
                                                if (povPositions.Count() == 4)
                                                {
                                                    // Check each position of a point-of-view control.
                                                    if (povPositions[0] != -1 ||
                                                        povPositions[1] != -1 ||
                                                        povPositions[2] != -1 ||
                                                        povPositions[3] != -1)
                                                        buttonPressed = true;
                                                }

                                                //Check for axis movement not centered
                                                if (Rx > 47000 || Rx < 17000 || Ry > 47000 || Ry < 17000 || X > 47000 || X < 17000 || Y > 47000 || Y < 17000 || Z > 47000 || Z < 17000)
                                                {
                                                    // The joystick counts as active even with no button
                                                    // or point-of-view input.
                                                    buttonPressed = true;
                                                }

                                                //If DriectInput button pressed, add to list of joysticks to confirm match
                                                if (buttonPressed)
                                                    checkButtonsDirectXJoysticks.Add(joystickEnumeration);
                                            }
                                            catch (Exception e)
                                            {

                                            }
                                        }
                                    }
                                }
                            }
                            
                            //Mapping GUI specific
                            if (mapAllXInputControllers.Visible)
                            {
                                // A match needs exactly one active joystick and exactly one active
                                // XInput player. For example, pressing player 2 while moving one
                                // joystick colors slot 2 blue and calls setMatchFoundCall(2, that
                                // joystick). Two controllers pressed at once give no match and
                                // leave every slot gray.
                                if (checkButtonsDirectXJoysticks.Count == 1 && checkButtonXInputDevices.Count == 1)
                                {
                                    if (checkButtonXInputDevices[0] == 1)
                                    {
                                        playerOneColor = Color.Blue;

                                        // The mapping form receives the player number together
                                        // with the matched joystick object.
                                        mapAllXInputControllers.setMatchFoundCall(1, checkButtonsDirectXJoysticks[0]);
                                    }
                                    if (checkButtonXInputDevices[0] == 2)
                                    {
                                        playerTwoColor = Color.Blue;

                                        mapAllXInputControllers.setMatchFoundCall(2, checkButtonsDirectXJoysticks[0]);
                                    }
                                    if (checkButtonXInputDevices[0] == 3)
                                    {
                                        playerThreeColor = Color.Blue;

                                        mapAllXInputControllers.setMatchFoundCall(3, checkButtonsDirectXJoysticks[0]);
                                    }
                                    if (checkButtonXInputDevices[0] == 4)
                                    {
                                        playerFourColor = Color.Blue;

                                        mapAllXInputControllers.setMatchFoundCall(4, checkButtonsDirectXJoysticks[0]);
                                    }
                                }
                                else
                                {
                                    // Any count other than one on each side keeps all four slots
                                    // gray in the mapping view.
                                    playerOneColor = Color.DarkGray;
                                    playerTwoColor = Color.DarkGray;
                                    playerThreeColor = Color.DarkGray;
                                    playerFourColor = Color.DarkGray;
                                }
                            }
                            //Main Utility GUI specific - remap player if user plugs it into a different USB port
                            else if (!mapAllXInputControllers.Visible)
                            {
                                // The main form path colors slots from active joysticks, after
                                // first fixing the joystick's player number if it disagrees with
                                // the XInput controller that was pressed.
                                if (checkButtonsDirectXJoysticks.Count > 0)
                                {
                                    // A swap happens only for a one-to-one pair whose numbers
                                    // differ. For example, a joystick recorded as player 3 moves
                                    // while XInput player 1 is pressed. Enumeration entries of 3
                                    // become 1 and entries of 1 become 3, and the joystick names
                                    // change to match.
                                    if (checkButtonsDirectXJoysticks.Count == 1 && checkButtonXInputDevices.Count == 1 &&
                                        checkButtonsDirectXJoysticks[0].xInputPlayer != checkButtonXInputDevices[0])
                                    {
                                       //Create copy of mapping for wireless - in order to rearrange the new player
                                        if (xInputWirelessPlayerEnumeration.dInputPlayerEnumeration != null)
                                        {
                                            // The wireless list changes only when the active
                                            // joystick is known to be wireless. The else-if keeps
                                            // an entry just changed from the old number to the new
                                            // one from being swapped back in the same step.
                                            for(int playX = 0; playX < xInputWirelessPlayerEnumeration.dInputPlayerEnumeration.Count; playX++)
                                            {
                                                if (checkButtonsDirectXJoysticks[0].xInputWireless ==  true && checkButtonsDirectXJoysticks[0].xInputUnknownWirelessOrWired == false)
                                                {
                                                    if (xInputWirelessPlayerEnumeration.dInputPlayerEnumeration[playX] == checkButtonsDirectXJoysticks[0].xInputPlayer)
                                                        xInputWirelessPlayerEnumeration.dInputPlayerEnumeration[playX] = checkButtonXInputDevices[0];
                                                    else if (xInputWirelessPlayerEnumeration.dInputPlayerEnumeration[playX] == checkButtonXInputDevices[0])
                                                        xInputWirelessPlayerEnumeration.dInputPlayerEnumeration[playX] = checkButtonsDirectXJoysticks[0].xInputPlayer; 
                                                }
                                            }
                                        }

                                        //Create copy of mapping for wired - in order to rearrange the new player
                                        if (xInputWiredPlayerEnumeration.dInputPlayerEnumeration != null)
                                        {
                                            // The wired list gets the same two-way swap, only when
                                            // the active joystick is known to be wired. A joystick
                                            // whose link type is unknown leaves both lists
                                            // untouched.
                                            for (int playX = 0; playX < xInputWiredPlayerEnumeration.dInputPlayerEnumeration.Count; playX++)
                                            {
                                                if (checkButtonsDirectXJoysticks[0].xInputWireless ==  false && checkButtonsDirectXJoysticks[0].xInputUnknownWirelessOrWired == false)
                                                {
                                                    if (xInputWiredPlayerEnumeration.dInputPlayerEnumeration[playX] == checkButtonsDirectXJoysticks[0].xInputPlayer)
                                                        xInputWiredPlayerEnumeration.dInputPlayerEnumeration[playX] = checkButtonXInputDevices[0];
                                                    else if (xInputWiredPlayerEnumeration.dInputPlayerEnumeration[playX] == checkButtonXInputDevices[0])
                                                        xInputWiredPlayerEnumeration.dInputPlayerEnumeration[playX] = checkButtonsDirectXJoysticks[0].xInputPlayer;
                                                }
                                            }
                                        }

                                        //Renumber the player start indexes returned from XInput and DirectInput
                                        int conflictingPlayerIndex = -1, writeBackPlayerIndex = -1, writeBackConflictingPlayerIndex = -1, changedPlayerIndex = -1;

                                        // Only joysticks in the same wireless or wired group as
                                        // the active joystick are renamed, and none are renamed
                                        // when its link type is unknown.
                                        for (int joystickX = 0; joystickX < joystickEnumerations.Count; joystickX++)
                                        {
                                            if ((checkButtonsDirectXJoysticks[0].xInputWireless == true && checkButtonsDirectXJoysticks[0].xInputUnknownWirelessOrWired == false && joystickEnumerations[joystickX].xInputWireless == true) ||
                                                (checkButtonsDirectXJoysticks[0].xInputWireless == false && checkButtonsDirectXJoysticks[0].xInputUnknownWirelessOrWired == false && joystickEnumerations[joystickX].xInputWireless == false))
                                            {
                                                // Joysticks without a player name are left alone,
                                                // because both name fields are rewritten through
                                                // string replacement.
                                                if (joystickEnumerations[joystickX].deviceXInputPlayerName != null)
                                                {
                                                    if (joystickEnumerations[joystickX].xInputPlayer == checkButtonsDirectXJoysticks[0].xInputPlayer)
                                                    {
                                                        // The "Player N" text in both names is replaced with
                                                        // the pressed XInput player number.
                                                        joystickEnumerations[joystickX].deviceCombinedName = joystickEnumerations[joystickX].deviceCombinedName.Replace("Player " + joystickEnumerations[joystickX].xInputPlayer, "Player " + checkButtonXInputDevices[0]);
                                                        joystickEnumerations[joystickX].deviceXInputPlayerName = joystickEnumerations[joystickX].deviceXInputPlayerName.Replace("Player " + joystickEnumerations[joystickX].xInputPlayer, "Player " + checkButtonXInputDevices[0]);

                                                        // The new numbers are only noted here and written
                                                        // after the loop. The active joystick is itself an
                                                        // element of this list, so changing its xInputPlayer
                                                        // during the loop would change the value that later
                                                        // iterations compare against.
                                                        writeBackConflictingPlayerIndex = checkButtonXInputDevices[0];
                                                        changedPlayerIndex = joystickX;
                                                    }
                                                    else if (joystickEnumerations[joystickX].xInputPlayer == checkButtonXInputDevices[0])
                                                    {
                                                        // The joystick that already held the pressed
                                                        // player's number is renamed to the active
                                                        // joystick's old number, completing the swap.
                                                        joystickEnumerations[joystickX].deviceCombinedName = joystickEnumerations[joystickX].deviceCombinedName.Replace("Player " + checkButtonXInputDevices[0], "Player " + checkButtonsDirectXJoysticks[0].xInputPlayer);
                                                        joystickEnumerations[joystickX].deviceXInputPlayerName = joystickEnumerations[joystickX].deviceXInputPlayerName.Replace("Player " + checkButtonXInputDevices[0], "Player " + checkButtonsDirectXJoysticks[0].xInputPlayer);

                                                        writeBackPlayerIndex = checkButtonsDirectXJoysticks[0].xInputPlayer;
                                                        conflictingPlayerIndex = joystickX;
                                                    }
                                                }
                                            }
                                        }

                                        // Minus one means no joystick held that number, so nothing
                                        // is written. If several joysticks match a role, only the
                                        // last one gets its number rewritten.
                                        if (changedPlayerIndex >= 0)
                                            joystickEnumerations[changedPlayerIndex].xInputPlayer = writeBackConflictingPlayerIndex;

                                        if (conflictingPlayerIndex >= 0)
                                            joystickEnumerations[conflictingPlayerIndex].xInputPlayer = writeBackPlayerIndex;
                                    }
                                    
                                    // This runs whether or not a swap happened. Because the active
                                    // joysticks are shared objects, a swapped joystick already
                                    // carries its new player number here.
                                    List<int> playersUsed = new List<int>();

                                    foreach (DeviceEnumeration csdxJoystick in checkButtonsDirectXJoysticks)
                                        playersUsed.Add(csdxJoystick.xInputPlayer);

                                    // Every active joystick colors its player's slot, so several
                                    // slots can be blue at once in the main view.
                                    if (playersUsed.Contains(1))
                                        playerOneColor = Color.Blue;

                                    if (playersUsed.Contains(2))
                                        playerTwoColor = Color.Blue;

                                    if (playersUsed.Contains(3))
                                        playerThreeColor = Color.Blue;

                                    if (playersUsed.Contains(4))
                                        playerFourColor = Color.Blue;
                                }
                                else
                                {
                                    // With no active joystick, all four slots stay gray.
                                    playerOneColor = Color.DarkGray;
                                    playerTwoColor = Color.DarkGray;
                                    playerThreeColor = Color.DarkGray;
                                    playerFourColor = Color.DarkGray;
                                }
                            }
                        }
                    }

                    //Call Main Form with controller colors and images loaded
                    mainForm.xInputPollDelegateCall(playerOneImg, playerTwoImg, playerThreeImg, playerFourImg, playerOneColor, playerTwoColor, playerThreeColor, playerFourColor);

                    //Call Mapping Form show what devices are currently connected - if not connected, the mapping is cleared
                    mapAllXInputControllers.setConnectedPlayersCall(connectedPlayers);
                }
                catch (Exception sizeEx) { }
                
                // This sleep sets the poll rate and also runs after a pass that threw, so failing
                // passes repeat at the same pace rather than spinning.
                Thread.Sleep(xInputPollSleepTime);
            }
        }
        #endregion
	}
}
