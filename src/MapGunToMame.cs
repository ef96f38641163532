/*
 * Turns a light gun control label and a player into an input code string, using the per-player
 * control profiles passed to the constructor. mapToMameMouse and mapToMameJoystick pick the
 * profile field that matches the label, then mouseMapper or joystickMapper converts the number
 * stored there. Numbers 0 to 2 become gun button codes and 3 to 10 become joystick button codes. A
 * field holding a number from the other range, or an unknown label, therefore yields null.
 */
using System;

namespace BranoLix_v2_Pro_Utility
{
    public class MapGunToMame
    {
        /// <summary>
        /// Holds one profile per player, indexed by the player's numeric value minus one; the array
        /// is kept by reference, not copied.
        /// </summary>
        ControlProfileDTO [] gunControlChanges;
        public MapGunToMame(ControlProfileDTO [] appliedGunControlChanges)
        {
            this.gunControlChanges = appliedGunControlChanges;
        }
        /// <summary>
        /// Labels are compared with exact, case-sensitive string equality; a null or unmatched
        /// label returns null without touching the array.
        /// </summary>
        public string mapToMameMouse(String gun, Players player)
        {
            string functionCode = null;
            if (gun != null)
            {
                if (gun.Equals("Trigger (On-Screen)"))
                {
                    // Player value 1 reads element 0 and value 2 reads element 1; a value of 0, or
                    // one beyond the array length, throws IndexOutOfRangeException.
                    functionCode = mouseMapper(gunControlChanges[(int)player - 1].OnscreenTrigger);
                }
                else if (gun.Equals("Trigger (Off-Screen)"))
                {
                    functionCode = mouseMapper(gunControlChanges[(int)player - 1].OffscreenTrigger);
                }
                else if (gun.Equals("Sm Button (On-Screen)"))
                {
                    functionCode = mouseMapper(gunControlChanges[(int)player - 1].OnscreenSmallButton);
                }
                else if (gun.Equals("Sm Button (Off-Screen)"))
                {
                    functionCode = mouseMapper(gunControlChanges[(int)player - 1].OffscreenSmallButton);
                }
                else if (gun.Equals("Lg Button (On-Screen)"))
                {
                    functionCode = mouseMapper(gunControlChanges[(int)player - 1].OnscreenLargeButton);
                }
                else if (gun.Equals("Lg Button (Off-Screen)"))
                {
                    functionCode = mouseMapper(gunControlChanges[(int)player - 1].OffscreenLargeButton);
                }          
            }
            return functionCode;
        }

        /// <summary>
        /// Selects the field from the label the same way as mapToMameMouse, but converts it through
        /// joystickMapper. Example: an OnscreenTrigger holding 4 gives JOYCODE_#_BUTTON2 here and
        /// null from mapToMameMouse.
        /// </summary>
        public string mapToMameJoystick(String gun, Players player)
        {
            string functionCode = null;
            if (gun != null)
            {
                if (gun.Equals("Trigger (On-Screen)"))
                {
                    functionCode = joystickMapper(gunControlChanges[(int)player - 1].OnscreenTrigger);
                }
                else if (gun.Equals("Trigger (Off-Screen)"))
                {
                    functionCode = joystickMapper(gunControlChanges[(int)player - 1].OffscreenTrigger);
                }
                else if (gun.Equals("Sm Button (On-Screen)"))
                {
                    functionCode = joystickMapper(gunControlChanges[(int)player - 1].OnscreenSmallButton);
                }
                else if (gun.Equals("Sm Button (Off-Screen)"))
                {
                    functionCode = joystickMapper(gunControlChanges[(int)player - 1].OffscreenSmallButton);
                }
                else if (gun.Equals("Lg Button (On-Screen)"))
                {
                    functionCode = joystickMapper(gunControlChanges[(int)player - 1].OnscreenLargeButton);
                }
                else if (gun.Equals("Lg Button (Off-Screen)"))
                {
                    functionCode = joystickMapper(gunControlChanges[(int)player - 1].OffscreenLargeButton);
                }
            }
            return functionCode;
        }

        /// <summary>
        /// Maps 0, 1 and 2 to GUNCODE_#_BUTTON1 through BUTTON3; the # is returned unchanged, and
        /// nothing here replaces it.
        /// </summary>
        private string mouseMapper(int appliedGunControlIndex)
        {
            if (appliedGunControlIndex == 0)
            {
                return "GUNCODE_#_BUTTON1";
            }
            else if (appliedGunControlIndex == 1)
            {
                return "GUNCODE_#_BUTTON2";
            }
            else if (appliedGunControlIndex == 2)
            {
                return "GUNCODE_#_BUTTON3";
            }
            return null;
        }


        /// <summary>
        /// Maps 3 to 10 onto JOYCODE_#_BUTTON1 through BUTTON8, so the button number equals the
        /// index minus two; for example, 7 gives BUTTON5.
        /// </summary>
        private string joystickMapper(int appliedGunControlIndex)
        {
            if (appliedGunControlIndex == 3)
            {
                return "JOYCODE_#_BUTTON1";
            }
            else if (appliedGunControlIndex == 4)
            {
                return "JOYCODE_#_BUTTON2";
            }
            else if (appliedGunControlIndex == 5)
            {
                return "JOYCODE_#_BUTTON3";
            }
            else if (appliedGunControlIndex == 6)
            {
                return "JOYCODE_#_BUTTON4";
            }
            else if (appliedGunControlIndex == 7)
            {
                return "JOYCODE_#_BUTTON5";
            }
            else if (appliedGunControlIndex == 8)
            {
                return "JOYCODE_#_BUTTON6";
            }
            else if (appliedGunControlIndex == 9)
            {
                return "JOYCODE_#_BUTTON7";
            }
            else if (appliedGunControlIndex == 10)
            {
                return "JOYCODE_#_BUTTON8";
            }
            // Indexes 0 to 2, and anything outside 3 to 10, end here.
            return null;
        }


    }
}
