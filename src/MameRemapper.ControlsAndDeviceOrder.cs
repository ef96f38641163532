/*
 * Builds the text pieces and device-to-player tables used when the remapper writes a controller
 * configuration. A group of string helpers classify each binding as analog or digital and join
 * them into an " OR " chain. A second group walks device lists in alphabetical order and produces
 * parallel lists: player ids for guns, joysticks, trackballs and spinners, display aliases,
 * corrected device paths, and positions in enumeration order. Those lists are matched by index,
 * and gun player ids are used up in order by the alias builders. So
 * getGunsInAlphabeticalOrderPlayerId must run first, and the alias lists must be built from the
 * same device lists they are later compared with.
 */
using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace BranoLix_v2_Pro_Utility
{
    partial class MameRemapper
    {
        /// <summary>
        /// Maps null to the empty string. Any other value, including whitespace, comes back
        /// unchanged.
        /// </summary>
        private string fixNull(string control)
        {
            string value = "";
            if (control != null)
            {
                value = control;
            }
            return value;
        }

        /// <summary>
        /// Builds one link of an " OR " chain and puts the device index in place of every '#'. For
        /// example, control "A#B" with index 2 gives " OR A2B". A null or empty control gives "",
        /// so a missing binding adds nothing to the chain.
        /// </summary>
        private string fix(string control, int index)
        {
            string value = "";
            if (control != null && control != "")
            {
                value = " OR " + control.Replace("#", index.ToString());
            }
            return value;
        }

        /// <summary>
        /// Returns the control only when it contains "AXIS" (case-sensitive); anything else,
        /// including null, gives "". getDigitalControl is the opposite test, so each non-null
        /// binding lands in exactly one of the two.
        /// </summary>
        private string getAnalogControl(string control)
        {
            if (control != null && control.Contains("AXIS"))
            {
                return control;
            }

            return "";
        }

        /// <summary>
        /// Like getAnalogControl, but removes every "_SWITCH", so "X_AXIS_SWITCH" becomes "X_AXIS".
        /// </summary>
        private string getAnalogPedalControl(string control)
        {
            if (control != null && control.Contains("AXIS"))
            {
                return control.Replace("_SWITCH","");
            }

            return "";
        }

        /// <summary>
        /// Returns the text that starts two characters after the first '#' and runs up to the next
        /// '_'. For example, "AB#_X_POS" has '#' at index 2, Substring(4) gives "X_POS", and the
        /// result is "X". A '#' at position 0 or 1, or no '#' at all (index -1), gives "". A '#'
        /// too near the end makes Substring throw, and the catch turns that into "".
        /// </summary>
        private string getAnalogAxisControl(string control)
        {
            string value = "";
            if (control != null)
            {
                int index = control.IndexOf("#");
                if (index > 1) {
                    try
                    {
                        value = control.Substring(index + 2);
                        value = value.Split('_')[0];
                    }
                    catch (Exception)
                    {
                        value = "";
                    }
                }
            }
            return value;
        }

        private string getDigitalControl(string control)
        {
            if (control != null && !control.Contains("AXIS"))
            {
                return control;
            }

            return "";
        }

        /// <summary>
        /// Removes the leading link marker from a chain built with fix. If the trimmed text starts
        /// with "OR", its first three characters (the word plus the space after it) are dropped, so
        /// " OR A OR B" becomes "A OR B". In that case the result is also trimmed; otherwise the
        /// input comes back unchanged and untrimmed.
        /// </summary>
        private string finalSanitize(string controls)
        {
            string value = controls;
            if (controls.Trim().StartsWith("OR"))
            {
                value = controls.Trim().Substring(3);
            }
            return value;
        }

        /// <summary>
        /// Writes a header block opened with "&lt;!--". It lists mice whose alias contains "Gun"
        /// before all other mice, then gun-pad joysticks before controller joysticks. The closing
        /// marker is not written here, so the comment stays open after the call. Joystick aliases
        /// decide which entries are written, but the names printed come from
        /// joystickInAlphabeticalOrder at the same index. The two lists must therefore have the
        /// same length and order.
        /// </summary>
        private void writeCommentSection(TextWriter tw,
            List<string> mouseInAlphabeticalOrderAlias, List<string> joystickInAlphabeticalOrderAlias,
            List<string> joystickInAlphabeticalOrder)
        {
            tw.WriteLine("<!--");
            tw.WriteLine("     Copyright 2020 Northwind Studio");
            tw.WriteLine("");
            for (int i = 0; i < mouseInAlphabeticalOrderAlias.Count; i++)
            {
                if (mouseInAlphabeticalOrderAlias[i].Contains("Gun"))
                {
                    tw.WriteLine("     Mouse: " + mouseInAlphabeticalOrderAlias[i]);
                }
            }
            for (int i = 0; i < mouseInAlphabeticalOrderAlias.Count; i++)
            {
                if (!mouseInAlphabeticalOrderAlias[i].Contains("Gun"))
                {
                    tw.WriteLine("     Mouse: " + mouseInAlphabeticalOrderAlias[i]);
                }
            }
            for (int i = 0; i < joystickInAlphabeticalOrderAlias.Count; i++)
            {
                if (joystickInAlphabeticalOrderAlias[i].Contains("AimTrakPad"))
                {
                    tw.WriteLine("     Joystick: " + joystickInAlphabeticalOrder[i]);
                }
            }

            for (int i = 0; i < joystickInAlphabeticalOrderAlias.Count; i++)
            {
                if (joystickInAlphabeticalOrderAlias[i].Contains("Controller"))
                {
                    tw.WriteLine("     Joystick: " + joystickInAlphabeticalOrder[i]);
                }
            }
        }

        /// <summary>
        /// Finds the player numbers of guns among the mice, in alphabetical order. For each mouse
        /// path, every Players value except Unset is tried, and the player is added when any of
        /// that player's device definitions accepts the path's HID id. The break only leaves the
        /// inner loop. So a mouse accepted by two players adds two entries, and a mouse accepted by
        /// none adds nothing. The result is therefore not parallel to the input.
        /// </summary>
        private List<int> getGunsInAlphabeticalOrderPlayerId(List<string> miceInAlphabeticalOrder)
        {
            List<int> value = new List<int>();

            foreach (string mouseInAlphabeticalOrder in miceInAlphabeticalOrder)
            {
                foreach (Players player in Enum.GetValues(typeof(Players)))
                {
                    if (player != Players.Unset)
                    {
                        List<HidDeviceDefinition> gunFamily = HidDeviceFactory.getValidHidDeviceLookup().getDeviceDefinitionsForPlayer(player);
                        for (int j = 0; j < gunFamily.Count; j++)
                        {
                            HidDeviceId hidDeviceId = HidDeviceFactory.getHidUtility().getHidDeviceIdFromDevicePathName(mouseInAlphabeticalOrder);
                            if (gunFamily[j].containsValidDeviceId(hidDeviceId))
                            {
                                value.Add((int)player);
                                break;
                            }
                        }
                    }
                }
            }

            // Replaces a repeat of the previous player number with 0. prev is not updated on a
            // repeat, so [1,1,1] becomes [1,0,0], while [1,2,1] stays unchanged.
            int prev = -1;
            for (int i = 0; i < value.Count; i++)
            {
                if (prev == value[i])
                {
                    value[i] = 0;
                } else
                {
                    prev = value[i];
                }
            }

            return value;
        }

        /// <summary>
        /// Builds one entry per joystick, in the same order, listing every player 1 to 6 whose
        /// saved controller name equals that joystick's name exactly (case-sensitive). A device
        /// shared by players 1 and 3 gets [1,3], and an unassigned one gets [0]. All six player,
        /// joystick and controller objects must be non-null, or the name lookup throws.
        /// </summary>
        private List<List<int>> getJoysticksInAlphabeticalOrderPlayerId(List<string> joysticksInAlphabeticalOrder, CONTROLLER_SETTINGS controllerSettings)
        {
            List<List<int>> value = new List<List<int>>();
            for (int i = 0; i < joysticksInAlphabeticalOrder.Count; i++)
            {
                value.Add(new List<int>());
                if (controllerSettings.player1.joystick.controller.name != null && controllerSettings.player1.joystick.controller.name.Equals(joysticksInAlphabeticalOrder[i]))
                {
                    value[i].Add(1);
                }
                if (controllerSettings.player2.joystick.controller.name != null && controllerSettings.player2.joystick.controller.name.Equals(joysticksInAlphabeticalOrder[i]))
                {
                    value[i].Add(2);
                }
                if (controllerSettings.player3.joystick.controller.name != null && controllerSettings.player3.joystick.controller.name.Equals(joysticksInAlphabeticalOrder[i]))
                {
                    value[i].Add(3);
                }
                if (controllerSettings.player4.joystick.controller.name != null && controllerSettings.player4.joystick.controller.name.Equals(joysticksInAlphabeticalOrder[i]))
                {
                    value[i].Add(4);
                }
                if (controllerSettings.player5.joystick.controller.name != null && controllerSettings.player5.joystick.controller.name.Equals(joysticksInAlphabeticalOrder[i]))
                {
                    value[i].Add(5);
                }
                if (controllerSettings.player6.joystick.controller.name != null && controllerSettings.player6.joystick.controller.name.Equals(joysticksInAlphabeticalOrder[i]))
                {
                    value[i].Add(6);
                }
                if (value[i].Count == 0) {
                    value[i].Add(0);
                }
            }
            return value;
        }

        /// <summary>
        /// Turns each mouse path into the form stored in trackball settings. The path is cut before
        /// the first '{', its first four characters are dropped, then the last character is
        /// dropped, the text is upper-cased, '#' becomes '\' and '&amp;' becomes '#'. For example,
        /// "\\?\HID#A&amp;B#C#{...}" becomes "HID\A#B\C". Each path needs a '{' with at least five
        /// characters before it; otherwise Substring throws. Only players 1 to 3 are checked, and
        /// an entry that matches none gets [0].
        /// </summary>
        private List<List<int>> getTrackballsInAlphabeticalOrderPlayerId(List<string> miceInAlphabeticalOrder, CONTROLLER_SETTINGS controllerSettings)
        {
            List<List<int>> value = new List<List<int>>();
            for (int i = 0; i < miceInAlphabeticalOrder.Count; i++)
            {
                string tmp = miceInAlphabeticalOrder[i].Substring(0, miceInAlphabeticalOrder[i].IndexOf("{"));
                string tmp2 = tmp.Substring(4, tmp.Length - 4);
                tmp2 = tmp2.Substring(0, tmp2.Length - 1);
                string mouseInAlphabeticalOrderCorrected = tmp2.ToUpper().Replace("#", "\\").ToUpper().Replace("&", "#");
                value.Add(new List<int>());
                if (controllerSettings.player1.trackball.controller.path != null && controllerSettings.player1.trackball.controller.path.Equals(mouseInAlphabeticalOrderCorrected))
                {
                    value[i].Add(1);
                }
                if (controllerSettings.player2.trackball.controller.path != null && controllerSettings.player2.trackball.controller.path.Equals(mouseInAlphabeticalOrderCorrected))
                {
                    value[i].Add(2);
                }
                if (controllerSettings.player3.trackball.controller.path != null && controllerSettings.player3.trackball.controller.path.Equals(mouseInAlphabeticalOrderCorrected))
                {
                    value[i].Add(3);
                }
                if (value[i].Count == 0)
                {
                    value[i].Add(0);
                }
            }
            return value;
        }

        /// <summary>
        /// Same path transform and matching as getTrackballsInAlphabeticalOrderPlayerId, but
        /// checked against the players' spinner paths.
        /// </summary>
        private List<List<int>> getSpinnersInAlphabeticalOrderPlayerId(List<string> miceInAlphabeticalOrder, CONTROLLER_SETTINGS controllerSettings)
        {
            List<List<int>> value = new List<List<int>>();
            for (int i = 0; i < miceInAlphabeticalOrder.Count; i++)
            {
                string tmp = miceInAlphabeticalOrder[i].Substring(0, miceInAlphabeticalOrder[i].IndexOf("{"));
                string tmp2 = tmp.Substring(4, tmp.Length - 4);
                tmp2 = tmp2.Substring(0, tmp2.Length - 1);
                string mouseInAlphabeticalOrderCorrected = tmp2.ToUpper().Replace("#", "\\").ToUpper().Replace("&", "#");
                value.Add(new List<int>());
                if (controllerSettings.player1.spinner.controller.path != null && controllerSettings.player1.spinner.controller.path.Equals(mouseInAlphabeticalOrderCorrected))
                {
                    value[i].Add(1);
                }
                if (controllerSettings.player2.spinner.controller.path != null && controllerSettings.player2.spinner.controller.path.Equals(mouseInAlphabeticalOrderCorrected))
                {
                    value[i].Add(2);
                }
                if (controllerSettings.player3.spinner.controller.path != null && controllerSettings.player3.spinner.controller.path.Equals(mouseInAlphabeticalOrderCorrected))
                {
                    value[i].Add(3);
                }
                if (value[i].Count == 0)
                {
                    value[i].Add(0);
                }
            }
            return value;
        }

        /// <summary>
        /// Builds a display alias for each mouse whose corrected path ends in '#'. The path is cut
        /// before '{', its first four characters are dropped, it is upper-cased, and '&amp;'
        /// becomes '_'. Other entries are skipped and do not advance mouseIndex, so
        /// miceTypeInAlphabeticalOrder and miceNameAndTypeInAlphabeticalOrder are indexed by kept
        /// mice only. A mouse counts as a gun when some valid device definition accepts its id and
        /// its upper-cased vendor id equals the fixed value tested below. Its alias is "Light Gun
        /// #" plus the next gun player id plus its type text. gunsInAlphabeticalOrderId needs at
        /// least one entry per gun found, or the indexing throws.
        /// </summary>
        private List<string> getMiceAndGunsInAlphabeticalOrderAlias(List<string> miceInAlphabeticalOrder, List<int> gunsInAlphabeticalOrderId,
            List<string> miceTypeInAlphabeticalOrder, List<string> miceNameAndTypeInAlphabeticalOrder)
        {
            List<string> value = new List<string>();
            List<HidDeviceDefinition> validDeviceLookup = HidDeviceFactory.getValidHidDeviceLookup().getDeviceDefinitions();
            int gunIndex = 0;
            int mouseIndex = 0;
            foreach (string mouseInAlphabeticalOrder in miceInAlphabeticalOrder)
            {
                string tmp = mouseInAlphabeticalOrder.Substring(0, mouseInAlphabeticalOrder.IndexOf("{"));
                string tmp2 = tmp.Substring(4, tmp.Length - 4);
                string mouseInAlphabeticalOrderCorrected = tmp2.ToUpper().Replace("&", "_");
                if (mouseInAlphabeticalOrderCorrected.Substring(mouseInAlphabeticalOrderCorrected.Length - 1, 1).Equals("#"))
                {
                    HidDeviceId mouseId = HidDeviceFactory.getHidUtility().getHidDeviceIdFromDevicePathName(mouseInAlphabeticalOrderCorrected);
                    bool isGun = false;
                    for (int j = 0; j < validDeviceLookup.Count; j++)
                    {
                        if (validDeviceLookup[j].containsValidDeviceId(mouseId) && mouseId.getVid().ToUpper().Equals("D209"))
                        {
                            value.Add("Light Gun #" + gunsInAlphabeticalOrderId[gunIndex].ToString() + miceTypeInAlphabeticalOrder[mouseIndex].ToString());
                            isGun = true;
                            gunIndex++;
                            break;
                        }
                    }
                    if (!isGun)
                    {
                        value.Add(miceNameAndTypeInAlphabeticalOrder[mouseIndex].ToString());
                    }
                    mouseIndex++;
                }
            }
            return value;
        }

        /// <summary>
        /// Applies the same transform and trailing-'#' filter as
        /// getMiceAndGunsInAlphabeticalOrderAlias. Given the same input, entry i here is the path
        /// behind alias i there.
        /// </summary>
        private List<string> getMiceAndGunsInAlphabeticalOrderCorrectedPath(List<string> miceInAlphabeticalOrder)
        {
            List<string> value = new List<string>();
            int mouseIndex = 0;
            foreach (string mouseInAlphabeticalOrder in miceInAlphabeticalOrder)
            {
                string tmp = mouseInAlphabeticalOrder.Substring(0, mouseInAlphabeticalOrder.IndexOf("{"));
                string tmp2 = tmp.Substring(4, tmp.Length - 4);
                string mouseInAlphabeticalOrderCorrected = tmp2.ToUpper().Replace("&", "_");
                if (mouseInAlphabeticalOrderCorrected.Substring(mouseInAlphabeticalOrderCorrected.Length - 1, 1).Equals("#"))
                {
                    value.Add(mouseInAlphabeticalOrderCorrected);
                    mouseIndex++;
                }
            }
            return value;
        }

        /// <summary>
        /// Gives each joystick an alias in input order. A name containing "Light Gun" gets the
        /// gun-pad prefix plus the next gun player id; any other name gets "Controller" plus a
        /// 1-based counter. For example, names [gun, pad, gun, pad] with gun ids [1,2] give gun-pad
        /// 1, Controller1, gun-pad 2, Controller2.
        /// </summary>
        private List<string> getJoysticksInAlphabeticalOrderAlias(List<string> joystickInAlphabeticalOrder, List<int> gunsInAlphabeticalOrderId)
        {
            List<string> value = new List<string>();
            int gunIndex = 0;
            int controllerIndex = 0;
            foreach (string joyInAlphabeticalOrder in joystickInAlphabeticalOrder)
            {
                bool isGun = false;
                if (joyInAlphabeticalOrder.Contains("Light Gun")) {
                    value.Add("AimTrakPad" + gunsInAlphabeticalOrderId[gunIndex].ToString());
                    isGun = true;
                    gunIndex++;
                }
                if (!isGun)
                {
                    value.Add("Controller" + (controllerIndex + 1).ToString());
                    controllerIndex++;
                }
            }
            return value;
        }

        /// <summary>
        /// For each joystick whose alias has the gun-pad prefix, adds the position of every
        /// enumeration group containing that joystick's name. A name found in two groups adds two
        /// positions, and a name found in none adds nothing. Results follow the alphabetical order
        /// of the gun pads.
        /// </summary>
        private List<int> getAimtrakJoystickIndexes(List<string> joystickInAlphabeticalOrderAlias, List<List<string>> joystickInEnumerationOrder,
            List<string> joystickInAlphabeticalOrder)
        {
            List<int> value = new List<int>();
            for (int i = 0; i < joystickInAlphabeticalOrderAlias.Count; i++)
            {
                if (joystickInAlphabeticalOrderAlias[i].Contains("AimTrakPad"))
                {
                    for (int j = 0; j < joystickInEnumerationOrder.Count; j++)
                    {
                        if (joystickInEnumerationOrder[j].Contains(joystickInAlphabeticalOrder[i]))
                        {
                            value.Add(j);
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Same search as getAimtrakJoystickIndexes, but for "Controller" aliases. The aliases made
        /// by getJoysticksInAlphabeticalOrderAlias never match both tests, so the two index lists
        /// do not overlap.
        /// </summary>
        private List<int> getControllerJoystickIndexes(List<string> joystickInAlphabeticalOrderAlias, List<List<string>> joystickInEnumerationOrder,
            List<string> joystickInAlphabeticalOrder)
        {
            List<int> value = new List<int>();
            for (int i = 0; i < joystickInAlphabeticalOrderAlias.Count; i++)
            {
                if (joystickInAlphabeticalOrderAlias[i].Contains("Controller"))
                {
                    for (int j = 0; j < joystickInEnumerationOrder.Count; j++)
                    {
                        if (joystickInEnumerationOrder[j].Contains(joystickInAlphabeticalOrder[i]))
                        {
                            value.Add(j);
                        }
                    }
                }
            }
            return value;
        }
        
        /// <summary>
        /// Uses the same transform as getMiceAndGunsInAlphabeticalOrderCorrectedPath but keeps
        /// every entry, with no trailing-'#' filter. Its strings can be matched against that list
        /// to find a mouse's position in enumeration order.
        /// </summary>
        private List<string> getMiceInEnumerationOrderCorrectedPath(List<DeviceEnumeration> miceInEnumerationOrder)
        {
            List<string> value = new List<string>();
            foreach (DeviceEnumeration mouseInEnumerationOrder in miceInEnumerationOrder)
            {
                string tmp = mouseInEnumerationOrder.deviceInstancePath.Substring(0, mouseInEnumerationOrder.deviceInstancePath.IndexOf("{"));
                string tmp2 = tmp.Substring(4, tmp.Length - 4);
                string mouseInEnumerationOrderCorrected = tmp2.ToUpper().Replace("&", "_");
                value.Add(mouseInEnumerationOrderCorrected);
            }
            return value;
        }
    }
}
