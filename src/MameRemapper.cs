/*
 * Builds MAME's default controller configuration from per-player settings and the lists of
 * attached mice and joysticks. run first gives each mouse, gun and joystick its MAME number. It
 * then passes each player's keyboard, joystick, gun, trackball and spinner codes through route,
 * which picks ports by the routing flags in controllerSettings.advanced, and add, which appends
 * each code to a private string field named after the player and the port. Once all six players
 * are done, run reads those fields back by reflection and writes one port element for each field
 * that has any sequence. The fields start as "" and are only appended to, so a second run on the
 * same object starts from the codes the first one left.
 */
using BranoLix_v2_Pro_Utility.MameAutoConfigUtility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace BranoLix_v2_Pro_Utility
{
    partial class MameRemapper
    {
        /// <summary>
        /// Each field holds one player's sequence for one MAME port, and its _Inc and _Dec
        /// companions hold the increment and decrement sequences of the same stem. The writer in
        /// run reads every private instance field of the class as a string and splits its name at
        /// the first underscore, so any field added here needs a string value and a name of that
        /// form.
        /// </summary>
        String p1_Lightgun_x = "";
        String p1_Lightgun_x_Inc = "";
        String p1_Lightgun_x_Dec = "";
        String p1_Lightgun_y = "";
        String p1_Lightgun_y_Inc = "";
        String p1_Lightgun_y_Dec = "";
        String p1_ad_stick_x = "";
        String p1_ad_stick_x_Inc = "";
        String p1_ad_stick_x_Dec = "";
        String p1_ad_stick_y = "";
        String p1_ad_stick_y_Inc = "";
        String p1_ad_stick_y_Dec = "";
        String p1_trackball_x = "";
        String p1_trackball_x_Inc = "";
        String p1_trackball_x_Dec = "";
        String p1_trackball_y = "";
        String p1_trackball_y_Inc = "";
        String p1_trackball_y_Dec = "";
        String p1_dial = "";
        String p1_dial_Dec = "";
        String p1_dial_Inc = "";
        String p1_paddle = "";
        String p1_paddle_Dec = "";
        String p1_paddle_Inc = "";
        String p1_Pedal1 = "";
        String p1_Pedal1_Inc = "";
        String p1_Pedal2 = "";
        String p1_Pedal2_Inc = "";
        String p1_Joystick_Up = "";
        String p1_Joystick_Down = "";
        String p1_Joystick_Left = "";
        String p1_Joystick_Right = "";
        String p1_Button1 = "";
        String p1_Button2 = "";
        String p1_Button3 = "";
        String p1_Button4 = "";
        String p1_Button5 = "";
        String p1_Button6 = "";
        String p1_Start = "";
        String p1_Coin = "";
        String p2_Lightgun_x = "";
        String p2_Lightgun_x_Inc = "";
        String p2_Lightgun_x_Dec = "";
        String p2_Lightgun_y = "";
        String p2_Lightgun_y_Inc = "";
        String p2_Lightgun_y_Dec = "";
        String p2_ad_stick_x = "";
        String p2_ad_stick_x_Inc = "";
        String p2_ad_stick_x_Dec = "";
        String p2_ad_stick_y = "";
        String p2_ad_stick_y_Inc = "";
        String p2_ad_stick_y_Dec = "";
        String p2_trackball_x = "";
        String p2_trackball_x_Inc = "";
        String p2_trackball_x_Dec = "";
        String p2_trackball_y = "";
        String p2_trackball_y_Inc = "";
        String p2_trackball_y_Dec = "";
        String p2_dial = "";
        String p2_dial_Dec = "";
        String p2_dial_Inc = "";
        String p2_paddle = "";
        String p2_paddle_Dec = "";
        String p2_paddle_Inc = "";
        String p2_Pedal1 = "";
        String p2_Pedal1_Inc = "";
        String p2_Pedal2 = "";
        String p2_Pedal2_Inc = "";
        String p2_Joystick_Up = "";
        String p2_Joystick_Down = "";
        String p2_Joystick_Left = "";
        String p2_Joystick_Right = "";
        String p2_Button1 = "";
        String p2_Button2 = "";
        String p2_Button3 = "";
        String p2_Button4 = "";
        String p2_Button5 = "";
        String p2_Button6 = "";
        String p2_Start = "";
        String p2_Coin = "";
        String p3_Lightgun_x = "";
        String p3_Lightgun_x_Inc = "";
        String p3_Lightgun_x_Dec = "";
        String p3_Lightgun_y = "";
        String p3_Lightgun_y_Inc = "";
        String p3_Lightgun_y_Dec = "";
        String p3_ad_stick_x = "";
        String p3_ad_stick_x_Inc = "";
        String p3_ad_stick_x_Dec = "";
        String p3_ad_stick_y = "";
        String p3_ad_stick_y_Inc = "";
        String p3_ad_stick_y_Dec = "";
        String p3_trackball_x = "";
        String p3_trackball_x_Inc = "";
        String p3_trackball_x_Dec = "";
        String p3_trackball_y = "";
        String p3_trackball_y_Inc = "";
        String p3_trackball_y_Dec = "";
        String p3_dial = "";
        String p3_dial_Dec = "";
        String p3_dial_Inc = "";
        String p3_paddle = "";
        String p3_paddle_Dec = "";
        String p3_paddle_Inc = "";
        String p3_Pedal1 = "";
        String p3_Pedal1_Inc = "";
        String p3_Pedal2 = "";
        String p3_Pedal2_Inc = "";
        String p3_Joystick_Up = "";
        String p3_Joystick_Down = "";
        String p3_Joystick_Left = "";
        String p3_Joystick_Right = "";
        String p3_Button1 = "";
        String p3_Button2 = "";
        String p3_Button3 = "";
        String p3_Button4 = "";
        String p3_Button5 = "";
        String p3_Button6 = "";
        String p3_Start = "";
        String p3_Coin = "";
        /// <summary>
        /// From player 4 on there are no Lightgun or trackball fields; add finds no field for such
        /// names and drops those codes without error.
        /// </summary>
        String p4_ad_stick_x = "";
        String p4_ad_stick_x_Inc = "";
        String p4_ad_stick_x_Dec = "";
        String p4_ad_stick_y = "";
        String p4_ad_stick_y_Inc = "";
        String p4_ad_stick_y_Dec = "";
        String p4_dial = "";
        String p4_dial_Dec = "";
        String p4_dial_Inc = "";
        String p4_paddle = "";
        String p4_paddle_Dec = "";
        String p4_paddle_Inc = "";
        String p4_Pedal1 = "";
        String p4_Pedal1_Inc = "";
        String p4_Pedal2 = "";
        String p4_Pedal2_Inc = "";
        String p4_Joystick_Up = "";
        String p4_Joystick_Down = "";
        String p4_Joystick_Left = "";
        String p4_Joystick_Right = "";
        String p4_Button1 = "";
        String p4_Button2 = "";
        String p4_Button3 = "";
        String p4_Button4 = "";
        String p4_Button5 = "";
        String p4_Button6 = "";
        String p4_Start = "";
        String p4_Coin = "";
        String p5_ad_stick_x = "";
        String p5_ad_stick_x_Inc = "";
        String p5_ad_stick_x_Dec = "";
        String p5_ad_stick_y = "";
        String p5_ad_stick_y_Inc = "";
        String p5_ad_stick_y_Dec = "";
        String p5_dial = "";
        String p5_dial_Dec = "";
        String p5_dial_Inc = "";
        String p5_paddle = "";
        String p5_paddle_Dec = "";
        String p5_paddle_Inc = "";
        String p5_Pedal1 = "";
        String p5_Pedal1_Inc = "";
        String p5_Pedal2 = "";
        String p5_Pedal2_Inc = "";
        String p5_Joystick_Up = "";
        String p5_Joystick_Down = "";
        String p5_Joystick_Left = "";
        String p5_Joystick_Right = "";
        String p5_Button1 = "";
        String p5_Button2 = "";
        String p5_Button3 = "";
        String p5_Button4 = "";
        String p5_Button5 = "";
        String p5_Button6 = "";
        String p5_Start = "";
        String p5_Coin = "";
        String p6_ad_stick_x = "";
        String p6_ad_stick_x_Inc = "";
        String p6_ad_stick_x_Dec = "";
        String p6_ad_stick_y = "";
        String p6_ad_stick_y_Inc = "";
        String p6_ad_stick_y_Dec = "";
        String p6_dial = "";
        String p6_dial_Dec = "";
        String p6_dial_Inc = "";
        String p6_paddle = "";
        String p6_paddle_Dec = "";
        String p6_paddle_Inc = "";
        String p6_Pedal1 = "";
        String p6_Pedal1_Inc = "";
        String p6_Pedal2 = "";
        String p6_Pedal2_Inc = "";
        String p6_Joystick_Up = "";
        String p6_Joystick_Down = "";
        String p6_Joystick_Left = "";
        String p6_Joystick_Right = "";
        String p6_Button1 = "";
        String p6_Button2 = "";
        String p6_Button3 = "";
        String p6_Button4 = "";
        String p6_Button5 = "";
        String p6_Button6 = "";
        String p6_Start = "";
        String p6_Coin = "";

        /// <summary>
        /// Writes ctrlrPath + "BranoLix.cfg", MAME's controller file for players 1 to 6. MAME numbers
        /// mice (and the guns among them) by the alphabetical order of their raw input paths and
        /// joysticks by their DirectInput enumeration order; each "#" becomes that number, counted
        /// from 1. Codes of a device that is not attached are left out.
        /// </summary>
        public void run(CONTROLLER_SETTINGS controllerSettings, ControlProfileDTO[] players, string ctrlrPath,
            List<DeviceEnumeration> mice, List<DeviceEnumeration> joysticks)
        {
            // Ordinal ordering compares raw characters, so upper-case letters sort before
            // lower-case and the result does not depend on culture; every mouse and gun number
            // below counts in this order.
            List<string> miceInAlphabeticalOrder = mice.Select(m => m.deviceInstancePath).OrderBy(m => m, StringComparer.Ordinal).ToList();
            List<int> gunsInAlphabeticalOrderId = getGunsInAlphabeticalOrderPlayerId(miceInAlphabeticalOrder);
            // The names of the header come from the enumerated mouse with the same corrected path.
            List<string> miceInEnumerationOrderCorrected = getMiceInEnumerationOrderCorrectedPath(mice);
            List<string> miceTypeInAlphabeticalOrder = new List<string>();
            List<string> miceNameAndTypeInAlphabeticalOrder = new List<string>();
            foreach (string path in getMiceAndGunsInAlphabeticalOrderCorrectedPath(miceInAlphabeticalOrder))
            {
                // IndexOf returns -1 when no enumerated mouse has this corrected path, so every
                // corrected path of the alphabetical list must also appear in the enumeration
                // list, or this indexing throws.
                DeviceEnumeration mouse = mice[miceInEnumerationOrderCorrected.IndexOf(path)];
                // Ampersands in the device type are shown as '#'; the type is kept on its own and
                // again after the name, and the alias helper receives both lists.
                miceTypeInAlphabeticalOrder.Add(" : [" + mouse.deviceType.Replace("&", "#") + "]");
                miceNameAndTypeInAlphabeticalOrder.Add(mouse.deviceName + miceTypeInAlphabeticalOrder.Last());
            }
            List<string> mouseAlias = getMiceAndGunsInAlphabeticalOrderAlias(miceInAlphabeticalOrder, gunsInAlphabeticalOrderId,
                miceTypeInAlphabeticalOrder, miceNameAndTypeInAlphabeticalOrder);
            List<List<int>> trackballs = getTrackballsInAlphabeticalOrderPlayerId(miceInAlphabeticalOrder, controllerSettings);
            List<List<int>> spinners = getSpinnersInAlphabeticalOrderPlayerId(miceInAlphabeticalOrder, controllerSettings);

            // Joysticks are sorted by name, not by path, with the same ordinal comparison; the
            // enumeration list wraps each name in a one-item list and keeps the order the
            // joysticks were passed in.
            List<string> joystickInAlphabeticalOrder = joysticks.Select(j => j.deviceName).OrderBy(j => j, StringComparer.Ordinal).ToList();
            List<List<string>> joystickInEnumerationOrder = joysticks.Select(j => new List<string> { j.deviceName }).ToList();
            List<string> joystickAlias = getJoysticksInAlphabeticalOrderAlias(joystickInAlphabeticalOrder, gunsInAlphabeticalOrderId);
            List<int> aimtrakIndexes = getAimtrakJoystickIndexes(joystickAlias, joystickInEnumerationOrder, joystickInAlphabeticalOrder);
            List<int> controllerIndexes = getControllerJoystickIndexes(joystickAlias, joystickInEnumerationOrder, joystickInAlphabeticalOrder);
            List<List<int>> joystickPlayers = getJoysticksInAlphabeticalOrderPlayerId(joystickInAlphabeticalOrder, controllerSettings);
            // MAME number of each joystick in alphabetical order, after a 0 for "none".
            List<int> joystickNumbers = new List<int> { 0 };
            int aimtrak = 0;
            int controller = 0;
            foreach (string alias in joystickAlias)
            {
                // The k-th alias containing AimTrakPad takes the k-th entry of aimtrakIndexes, and
                // every other alias takes the next entry of controllerIndexes, so each list needs
                // at least as many entries as there are aliases of its kind. Adding 1 turns an
                // index counted from 0 into the number written; index 2 becomes joystick 3.
                joystickNumbers.Add(1 + (alias.Contains("AimTrakPad") ? aimtrakIndexes[aimtrak++] : controllerIndexes[controller++]));
            }

            MapGunToMame gunMapper = new MapGunToMame(players);
            Player[] settings = { controllerSettings.player1, controllerSettings.player2, controllerSettings.player3,
                controllerSettings.player4, controllerSettings.player5, controllerSettings.player6 };
            Analog analog = controllerSettings.advanced.analog;
            Digital digital = controllerSettings.advanced.digital;
            // Button stems: the loop below upper-cases the first letter, so "start" feeds p1_Start
            // and "button3" feeds p1_Button3.
            string[] buttons = { "button1", "button2", "button3", "button4", "button5", "button6", "start", "coin" };
            // Players are filled one after another; add only appends, so nothing done for one
            // player removes codes of another, and each player's codes land only in fields named
            // for that player.
            for (int p = 1; p <= 6; p++)
            {
                Player player = settings[p - 1];
                // Players 4 to 6 have no gun, trackball or spinner, so these stay 0 for them.
                int gun = p <= 3 ? mouseAlias.FindIndex(alias => alias.StartsWith("Light Gun #" + p + " ")) + 1 : 0;
                // With no "AimTrakPad" alias for this player, IndexOf gives -1, and -1 + 1 = 0
                // selects the leading 0 of joystickNumbers, so add drops the gun's joystick codes.
                int gunJoystick = joystickNumbers[joystickAlias.IndexOf("AimTrakPad" + p) + 1];
                int trackball = indexOf(trackballs, p);
                int spinner = indexOf(spinners, p);
                // indexOf gives 0 when no joystick lists this player, which again selects the
                // leading 0; otherwise its position counted from 1 matches the list shifted by
                // that 0.
                int joystick = joystickNumbers[indexOf(joystickPlayers, p)];
                // Light guns and trackballs give both axes and no direction codes, so route makes
                // switches from the axes, such as GUNCODE_#_XAXIS_LEFT_SWITCH.
                route(p, analog.lightGuns, true, gun, "GUNCODE_#_XAXIS", "GUNCODE_#_YAXIS", null, null, null, null);
                route(p, analog.trackballs, true, trackball, "MOUSECODE_#_XAXIS", "MOUSECODE_#_YAXIS", null, null, null, null);
                // A spinner has one axis, X unless its settings name another; an axis of "Y" gives
                // MOUSECODE_#_YAXIS. With y null, only the horizontal ports and the left and right
                // joystick switches receive it.
                route(p, analog.spinners, true, spinner, "MOUSECODE_#_" + (get(player.spinner, "axis") ?? "X") + "AXIS", null, null, null, null, null);
                // Keyboard codes go in with device number 0, which add accepts only for codes that
                // contain no "#".
                route(p, digital.keyboards, false, 0, null, null, player.keyboard.left, player.keyboard.right, player.keyboard.up, player.keyboard.down);
                // Only the joystick has alternate ("_2") codes; the other devices give null for them.
                foreach (string alternate in new string[] { "", "_2" })
                {
                    string left = get(player.joystick, "left" + alternate);
                    string right = get(player.joystick, "right" + alternate);
                    string up = get(player.joystick, "up" + alternate);
                    string down = get(player.joystick, "down" + alternate);
                    // The X axis comes from the left control or, failing that, the right one. A
                    // hat or button gives no axis, and route then uses only the controls from
                    // getAnalogControl, with no switches made.
                    route(p, analog.joysticks, true, joystick, joystickAxis(left) ?? joystickAxis(right), joystickAxis(up) ?? joystickAxis(down),
                        getAnalogControl(left), getAnalogControl(right), getAnalogControl(up), getAnalogControl(down));
                    // The same directions go to the digital routing in their digital forms, so one
                    // direction may reach a port both ways; add stores identical resulting text
                    // only once.
                    route(p, digital.joysticks, false, joystick, null, null, getDigitalControl(left), getDigitalControl(right), getDigitalControl(up), getDigitalControl(down));
                    for (int pedal = 1; pedal <= 2; pedal++)
                    {
                        // The alternate suffix reads pedal2_2 rather than pedal2 on the second
                        // pass.
                        string control = get(player.joystick, "pedal" + pedal + alternate);
                        // Only the joystick's analog form fills the standard Pedal sequence; its
                        // digital form and any keyboard, trackball or spinner code go to
                        // Pedal_Inc.
                        add(p, "Pedal" + pedal, getAnalogPedalControl(control), joystick);
                        add(p, "Pedal" + pedal + "_Inc", getDigitalControl(control), joystick);
                        add(p, "Pedal" + pedal + "_Inc", get(player.keyboard, "pedal" + pedal + alternate), 0);
                        add(p, "Pedal" + pedal + "_Inc", get(player.trackball, "pedal" + pedal + alternate), trackball);
                        add(p, "Pedal" + pedal + "_Inc", get(player.spinner, "pedal" + pedal + alternate), spinner);
                    }
                    foreach (string button in buttons)
                    {
                        // "coin" becomes "Coin", the stem of p1_Coin.
                        string field = char.ToUpper(button[0]) + button.Substring(1);
                        add(p, field, get(player.keyboard, button + alternate), 0);
                        add(p, field, get(player.joystick, button + alternate), joystick);
                        // A gun button is added twice: as a mouse code numbered by the gun and as
                        // a joystick code numbered by its AimTrakPad joystick. add drops either
                        // one whose device number is 0 if the code needs a number.
                        add(p, field, gunMapper.mapToMameMouse(get(player.gun, button + alternate), (Players)p), gun);
                        add(p, field, gunMapper.mapToMameJoystick(get(player.gun, button + alternate), (Players)p), gunJoystick);
                        add(p, field, get(player.trackball, button + alternate), trackball);
                        add(p, field, get(player.spinner, button + alternate), spinner);
                    }
                }
            }

            // The file name is appended to ctrlrPath as plain text, so ctrlrPath has to end in a
            // directory separator; an existing file is overwritten.
            using (StreamWriter tw = new StreamWriter(ctrlrPath + "BranoLix.cfg"))
            {
                tw.WriteLine("<?xml version=\"1.0\"?>");
                writeCommentSection(tw, mouseAlias, joystickAlias, joystickInAlphabeticalOrder);
                // This ends an XML comment, so the header lines that writeCommentSection writes
                // must have opened one.
                tw.WriteLine("-->");
                tw.WriteLine("<mameconfig version=\"10\">");
                tw.WriteLine("    <system name=\"default\">");
                tw.WriteLine("        <input>");
                // One port per field: p1_Lightgun_x is P1_LIGHTGUN_X, p1_Pedal1 P1_PEDAL, p1_Start START1.
                // Its _Inc and _Dec fields give the increment and decrement sequences; empty ones keep MAME's default.
                foreach (FieldInfo field in GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    // Split with a count of 2 cuts only at the first underscore, so p1_Joystick_Up
                    // gives "p1" and "Joystick_Up".
                    string[] name = field.Name.Split(new char[] { '_' }, 2);
                    // _Inc and _Dec fields are read through their stem field and are not written
                    // as ports of their own.
                    if (!name[1].EndsWith("_Inc") && !name[1].EndsWith("_Dec"))
                    {
                        // Start and Coin put the player number after the word, so p2_Coin gives
                        // COIN2. Other fields are upper-cased whole: p1_Joystick_Up gives
                        // P1_JOYSTICK_UP and p1_Pedal2 gives P1_PEDAL2, because the PEDAL1
                        // replacement touches only pedal 1.
                        string port = name[1] == "Start" || name[1] == "Coin" ? name[1].ToUpper() + name[0].Substring(1) : (name[0] + "_" + name[1]).ToUpper().Replace("PEDAL1", "PEDAL");
                        string[] types = { "standard", "increment", "decrement" };
                        // types[i] names sequences[i]. A stem with no _Inc or _Dec field, such as
                        // a button, gets "" from getField for both.
                        string[] sequences = { (string)field.GetValue(this), getField(field.Name + "_Inc"), getField(field.Name + "_Dec") };
                        // A port whose three sequences are all empty is left out of the file.
                        if (sequences.Any(sequence => sequence != ""))
                        {
                            tw.WriteLine("            <port type=\"" + port + "\">");
                            for (int i = 0; i < types.Length; i++)
                            {
                                if (sequences[i] != "")
                                {
                                    // Each non-empty sequence becomes its own newseq element after
                                    // passing through finalSanitize.
                                    tw.WriteLine("                <newseq type=\"" + types[i] + "\">" + finalSanitize(sequences[i]) + "</newseq>");
                                }
                            }
                            tw.WriteLine("            </port>");
                        }
                    }
                }
                tw.WriteLine("        </input>");
                tw.WriteLine("    </system>");
                tw.WriteLine("</mameconfig>");
            }
        }

        /// <summary>
        /// Adds a device's codes to the ports that its row of the Advanced tab ticks. An analog device
        /// gives its axes x and y to the standard sequences of the light gun, AD stick, trackball, dial
        /// and paddle; a digital one gives left and up to their decrement and right and down to their
        /// increment sequences. Both give left, right, up and down to the joystick; an analog device
        /// with no such codes uses its axes as switches.
        /// </summary>
        private void route(int player, Directional routing, bool isAnalog, int index, string x, string y, string left, string right, string up, string down)
        {
            // An analog device passed without direction codes can still drive joystick and digital
            // ports, because each axis becomes two switch codes: MOUSECODE_#_XAXIS gives
            // MOUSECODE_#_XAXIS_LEFT_SWITCH and MOUSECODE_#_XAXIS_RIGHT_SWITCH. When left is
            // already given, right is kept as passed, even if null.
            if (isAnalog && left == null && x != null)
            {
                left = x + "_LEFT_SWITCH";
                right = x + "_RIGHT_SWITCH";
            }
            if (isAnalog && up == null && y != null)
            {
                up = y + "_UP_SWITCH";
                down = y + "_DOWN_SWITCH";
            }
            foreach (string axis in new string[] { "Lightgun_x", "Lightgun_y", "ad_stick_x", "ad_stick_y", "trackball_x", "trackball_y", "dial", "paddle" })
            {
                // Light gun, AD stick and trackball each use one flag for both their x and y
                // ports; dial and paddle have a flag of their own.
                bool routed = axis.StartsWith("Lightgun") ? routing.lightgun : axis.StartsWith("ad_stick") ? routing.adStick
                    : axis.StartsWith("trackball") ? routing.track : axis == "dial" ? routing.dial : routing.paddle;
                // Only the _y ports count as vertical, so dial and paddle take x, or left and
                // right.
                bool vertical = axis.EndsWith("_y");
                if (routed && isAnalog)
                {
                    // Analog codes go to the standard sequence; add skips a null axis, such as the
                    // y of a spinner.
                    add(player, axis, vertical ? y : x, index);
                }
                else if (routed)
                {
                    // Digital codes become step sequences: up or left decrements, and down or
                    // right increments.
                    add(player, axis + "_Dec", vertical ? up : left, index);
                    add(player, axis + "_Inc", vertical ? down : right, index);
                }
            }
            // The joystick ports take the four directions from analog and digital devices alike,
            // using the switches made above when an analog device brought none.
            if (routing.joystick)
            {
                add(player, "Joystick_Left", left, index);
                add(player, "Joystick_Right", right, index);
                add(player, "Joystick_Up", up, index);
                add(player, "Joystick_Down", down, index);
            }
        }

        /// <summary>
        /// Appends fix(control, index) to the field p[player]_[name]. Nothing is added when the field
        /// does not exist (players 4 to 6 have no light gun or trackball), when the control needs a
        /// device number and the device is not attached (index 0), or when the code is already there.
        /// </summary>
        private void add(int player, string name, string control, int index)
        {
            // The field is looked up by name at run time, so a misspelt name, or a Lightgun or
            // trackball name for players 4 to 6, matches nothing and the code is dropped.
            FieldInfo field = GetType().GetField("p" + player + "_" + name, BindingFlags.NonPublic | BindingFlags.Instance);
            // A code containing "#" needs a device number, so it is dropped when index is 0;
            // keyboard codes have no "#" and pass with 0.
            if (field != null && control != null && (index > 0 || !control.Contains("#")))
            {
                string value = (string)field.GetValue(this);
                // Adding " OR " to both sides matches a code only where " OR " or the end of the
                // value follows it. KEYCODE_A is therefore not taken as present in a value ending
                // in KEYCODE_A_PAD, while the same code reaching this port by two routes is stored
                // once.
                if (!(value + " OR ").Contains(fix(control, index) + " OR "))
                {
                    field.SetValue(this, value + fix(control, index));
                }
            }
        }

        /// <summary>
        /// Reads a string field of a settings object by name; a missing object or field gives null.
        /// </summary>
        private string get(object settings, string name)
        {
            // GetField with no binding flags finds only public fields, so a setting kept in a
            // private field or a property reads as null, the same as a missing settings object or
            // name.
            FieldInfo field = settings == null ? null : settings.GetType().GetField(name);
            // A field of a type other than string makes this cast throw.
            return field == null ? null : (string)field.GetValue(settings);
        }

        /// <summary>
        /// Reads one of this class's fields by name; a field that does not exist gives "".
        /// </summary>
        private string getField(string name)
        {
            // Unlike get, this searches the private instance fields of this class, where the port
            // sequences live.
            FieldInfo field = GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            return fixNull(field == null ? null : (string)field.GetValue(this));
        }

        /// <summary>
        /// The whole axis of a joystick axis switch: "JOYCODE_#_YAXIS_UP_SWITCH" gives
        /// "JOYCODE_#_YAXIS". A button or hat switch gives null.
        /// </summary>
        private string joystickAxis(string control)
        {
            // getAnalogAxisControl gives "" for a control with no axis; that becomes null so
            // callers can fall back with ??.
            string axis = getAnalogAxisControl(getAnalogControl(control));
            return axis == "" ? null : "JOYCODE_#_" + axis;
        }

        /// <summary>
        /// The number, counted from 1, of the first device whose player list holds the player, or 0.
        /// </summary>
        private int indexOf(List<List<int>> devicePlayers, int player)
        {
            // FindIndex gives -1 when no device lists the player, so the result is 0. With the
            // lists [[2], [1, 3]], player 3 gives 2 and player 5 gives 0.
            return devicePlayers.FindIndex(players => players.Contains(player)) + 1;
        }
     }
}
