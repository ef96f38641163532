/*
 * Translates between upper-case key names and MAME KEYCODE_ tokens, in both directions.
 * mapToMameKey turns a key name such as "PRIOR" into "KEYCODE_PGUP", and mapToPrettyKey turns the
 * token back. Both are plain case-sensitive string switches with no shared state, so one instance
 * can serve any number of calls. The two tables hold the same pairs. Each name that mapToMameKey
 * accepts comes back unchanged through mapToPrettyKey, and an unknown input in either direction
 * yields null.
 */
namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility
{
    public class MapKeyboardToMame
    {
        /// <summary>
        /// Matching is exact and case-sensitive: "UP" works but "up" or " UP" falls to the default.
        /// A null argument also reaches the default, since a string switch does not throw on null.
        /// </summary>
        public string mapToMameKey(string keyboardKey)
        {
            // Every branch, the default included, overwrites this value, so the method returns
            // either a token or null, never an empty string.
            string t = "";
            switch (keyboardKey)
            {
                // The arrow keys, the letters, the modifiers and most others map by adding the
                // "KEYCODE_" prefix to the same name.
                case "UP":
                    t = "KEYCODE_UP";
                    break;
                case "DOWN":
                    t = "KEYCODE_DOWN";
                    break;
                case "LEFT":
                    t = "KEYCODE_LEFT";
                    break;
                case "RIGHT":
                    t = "KEYCODE_RIGHT";
                    break;
                case "A":
                    t = "KEYCODE_A";
                    break;
                case "B":
                    t = "KEYCODE_B";
                    break;
                case "C":
                    t = "KEYCODE_C";
                    break;
                case "D":
                    t = "KEYCODE_D";
                    break;
                case "E":
                    t = "KEYCODE_E";
                    break;
                case "F":
                    t = "KEYCODE_F";
                    break;
                case "G":
                    t = "KEYCODE_G";
                    break;
                case "H":
                    t = "KEYCODE_H";
                    break;
                case "I":
                    t = "KEYCODE_I";
                    break;
                case "J":
                    t = "KEYCODE_J";
                    break;
                case "K":
                    t = "KEYCODE_K";
                    break;
                case "L":
                    t = "KEYCODE_L";
                    break;
                case "M":
                    t = "KEYCODE_M";
                    break;
                case "N":
                    t = "KEYCODE_N";
                    break;
                case "O":
                    t = "KEYCODE_O";
                    break;
                case "P":
                    t = "KEYCODE_P";
                    break;
                case "Q":
                    t = "KEYCODE_Q";
                    break;
                case "R":
                    t = "KEYCODE_R";
                    break;
                case "S":
                    t = "KEYCODE_S";
                    break;
                case "T":
                    t = "KEYCODE_T";
                    break;
                case "U":
                    t = "KEYCODE_U";
                    break;
                case "V":
                    t = "KEYCODE_V";
                    break;
                case "W":
                    t = "KEYCODE_W";
                    break;
                case "X":
                    t = "KEYCODE_X";
                    break;
                case "Y":
                    t = "KEYCODE_Y";
                    break;
                case "Z":
                    t = "KEYCODE_Z";
                    break;
                // Left and right modifier keys stay separate tokens; nothing merges LCONTROL and
                // RCONTROL into one.
                case "LCONTROL":
                    t = "KEYCODE_LCONTROL";
                    break;
                case "RCONTROL":
                    t = "KEYCODE_RCONTROL";
                    break;
                case "LALT":
                    t = "KEYCODE_LALT";
                    break;
                case "RALT":
                    t = "KEYCODE_RALT";
                    break;
                case "LSHIFT":
                    t = "KEYCODE_LSHIFT";
                    break;
                case "RSHIFT":
                    t = "KEYCODE_RSHIFT";
                    break;
                case "SPACE":
                    t = "KEYCODE_SPACE";
                    break;
                case "ENTER":
                    t = "KEYCODE_ENTER";
                    break;
                case "TILDE":
                    t = "KEYCODE_TILDE";
                    break;
                // These are the main-row digits; keypad digits use the separate NUMPAD names
                // further down and map to different tokens.
                case "1":
                    t = "KEYCODE_1";
                    break;
                case "2":
                    t = "KEYCODE_2";
                    break;
                case "3":
                    t = "KEYCODE_3";
                    break;
                case "4":
                    t = "KEYCODE_4";
                    break;
                case "5":
                    t = "KEYCODE_5";
                    break;
                case "6":
                    t = "KEYCODE_6";
                    break;
                case "7":
                    t = "KEYCODE_7";
                    break;
                case "8":
                    t = "KEYCODE_8";
                    break;
                case "9":
                    t = "KEYCODE_9";
                    break;
                case "0":
                    t = "KEYCODE_0";
                    break;
                case "TAB":
                    t = "KEYCODE_TAB";
                    break;
                // From here on several names differ beyond the prefix: CAPITAL becomes CAPSLOCK,
                // so a prefix-only rule would produce a token this table never emits.
                case "CAPITAL":
                    t = "KEYCODE_CAPSLOCK";
                    break;
                case "MINUS":
                    t = "KEYCODE_MINUS";
                    break;
                // PLUS is written out as the EQUALS token, and mapToPrettyKey turns KEYCODE_EQUALS
                // back into PLUS.
                case "PLUS":
                    t = "KEYCODE_EQUALS";
                    break;
                // Both bracket names become BRACE tokens, and the plural BRACKETS spelling is only
                // accepted on this side.
                case "OPENBRACKETS":
                    t = "KEYCODE_OPENBRACE";
                    break;
                case "CLOSEBRACKETS":
                    t = "KEYCODE_CLOSEBRACE";
                    break;
                // SEMICOLON goes to KEYCODE_COLON, and QUOTES just below loses its trailing S.
                case "SEMICOLON":
                    t = "KEYCODE_COLON";
                    break;
                case "QUOTES":
                    t = "KEYCODE_QUOTE";
                    break;
                case "COMMA":
                    t = "KEYCODE_COMMA";
                    break;
                // PERIOD becomes STOP and QUESTION becomes SLASH; both tokens go back to these
                // names in the reverse table.
                case "PERIOD":
                    t = "KEYCODE_STOP";
                    break;
                case "QUESTION":
                    t = "KEYCODE_SLASH";
                    break;
                case "BACKSLASH":
                    t = "KEYCODE_BACKSLASH";
                    break;
                // BACK becomes BACKSPACE, while BACKSLASH above keeps its own name, so the two
                // keys stay distinct.
                case "BACK":
                    t = "KEYCODE_BACKSPACE";
                    break;
                // F1 through F12 keep their names; other function-key numbers fall to the default
                // and give null.
                case "F1":
                    t = "KEYCODE_F1";
                    break;
                case "F2":
                    t = "KEYCODE_F2";
                    break;
                case "F3":
                    t = "KEYCODE_F3";
                    break;
                case "F4":
                    t = "KEYCODE_F4";
                    break;
                case "F5":
                    t = "KEYCODE_F5";
                    break;
                case "F6":
                    t = "KEYCODE_F6";
                    break;
                case "F7":
                    t = "KEYCODE_F7";
                    break;
                case "F8":
                    t = "KEYCODE_F8";
                    break;
                case "F9":
                    t = "KEYCODE_F9";
                    break;
                case "F10":
                    t = "KEYCODE_F10";
                    break;
                case "F11":
                    t = "KEYCODE_F11";
                    break;
                case "F12":
                    t = "KEYCODE_F12";
                    break;
                // Only the left Windows key is listed; any other Windows-key name returns null.
                case "LWIN":
                    t = "KEYCODE_LWIN";
                    break;
                case "INSERT":
                    t = "KEYCODE_INSERT";
                    break;
                // PRINTSCREEN is shortened to PRTSCR, and DELETE just below is shortened to DEL.
                case "PRINTSCREEN":
                    t = "KEYCODE_PRTSCR";
                    break;
                case "HOME":
                    t = "KEYCODE_HOME";
                    break;
                case "END":
                    t = "KEYCODE_END";
                    break;
                // DELETE maps to KEYCODE_DEL, apart from DELPAD, which maps to KEYCODE_DELPAD for
                // the keypad key.
                case "DELETE":
                    t = "KEYCODE_DEL";
                    break;
                // PRIOR and NEXT are the page keys: they become PGUP and PGDN, e.g. "NEXT" gives
                // "KEYCODE_PGDN".
                case "PRIOR":
                    t = "KEYCODE_PGUP";
                    break;
                case "NEXT":
                    t = "KEYCODE_PGDN";
                    break;
                case "NUMLOCK":
                    t = "KEYCODE_NUMLOCK";
                    break;
                // The keypad operator names already end in PAD and only gain the prefix.
                case "SLASHPAD":
                    t = "KEYCODE_SLASHPAD";
                    break;
                case "ASTERISK":
                    t = "KEYCODE_ASTERISK";
                    break;
                case "MINUSPAD":
                    t = "KEYCODE_MINUSPAD";
                    break;
                case "PLUSPAD":
                    t = "KEYCODE_PLUSPAD";
                    break;
                case "DELPAD":
                    t = "KEYCODE_DELPAD";
                    break;
                // For keypad digits the number moves in front of PAD: "NUMPAD7" gives
                // "KEYCODE_7PAD", not "KEYCODE_NUMPAD7".
                case "NUMPAD0":
                    t = "KEYCODE_0PAD";
                    break;
                case "NUMPAD1":
                    t = "KEYCODE_1PAD";
                    break;
                case "NUMPAD2":
                    t = "KEYCODE_2PAD";
                    break;
                case "NUMPAD3":
                    t = "KEYCODE_3PAD";
                    break;
                case "NUMPAD4":
                    t = "KEYCODE_4PAD";
                    break;
                case "NUMPAD5":
                    t = "KEYCODE_5PAD";
                    break;
                case "NUMPAD6":
                    t = "KEYCODE_6PAD";
                    break;
                case "NUMPAD7":
                    t = "KEYCODE_7PAD";
                    break;
                case "NUMPAD8":
                    t = "KEYCODE_8PAD";
                    break;
                case "NUMPAD9":
                    t = "KEYCODE_9PAD";
                    break;
                // ENTERPAD is the keypad enter and stays apart from ENTER above.
                case "ENTERPAD":
                    t = "KEYCODE_ENTERPAD";
                    break;
                // Callers get null for any name not listed above and must check for it before
                // building a MAME mapping.
                default:
                    t = null;
                    break;
            }
            return t;
        }

        /// <summary>
        /// Reverse of mapToMameKey over the same pairs. For example "KEYCODE_0PAD" gives "NUMPAD0",
        /// and passing that to mapToMameKey gives "KEYCODE_0PAD" again. Tokens are matched exactly;
        /// lower-case text, null or any token not listed gives null.
        /// </summary>
        public string mapToPrettyKey(string mameKey)
        {
            // As in mapToMameKey, each branch assigns t, so the empty starting value is never
            // returned.
            string t = "";
            switch (mameKey)
            {
                // Tokens that only add the prefix come back by dropping it, e.g. "KEYCODE_LEFT"
                // gives "LEFT".
                case "KEYCODE_UP":
                    t = "UP";
                    break;
                case "KEYCODE_DOWN":
                    t = "DOWN";
                    break;
                case "KEYCODE_LEFT":
                    t = "LEFT";
                    break;
                case "KEYCODE_RIGHT":
                    t = "RIGHT";
                    break;
                case "KEYCODE_A":
                    t = "A";
                    break;
                case "KEYCODE_B":
                    t = "B";
                    break;
                case "KEYCODE_C":
                    t = "C";
                    break;
                case "KEYCODE_D":
                    t = "D";
                    break;
                case "KEYCODE_E":
                    t = "E";
                    break;
                case "KEYCODE_F":
                    t = "F";
                    break;
                case "KEYCODE_G":
                    t = "G";
                    break;
                case "KEYCODE_H":
                    t = "H";
                    break;
                case "KEYCODE_I":
                    t = "I";
                    break;
                case "KEYCODE_J":
                    t = "J";
                    break;
                case "KEYCODE_K":
                    t = "K";
                    break;
                case "KEYCODE_L":
                    t = "L";
                    break;
                case "KEYCODE_M":
                    t = "M";
                    break;
                case "KEYCODE_N":
                    t = "N";
                    break;
                case "KEYCODE_O":
                    t = "O";
                    break;
                case "KEYCODE_P":
                    t = "P";
                    break;
                case "KEYCODE_Q":
                    t = "Q";
                    break;
                case "KEYCODE_R":
                    t = "R";
                    break;
                case "KEYCODE_S":
                    t = "S";
                    break;
                case "KEYCODE_T":
                    t = "T";
                    break;
                case "KEYCODE_U":
                    t = "U";
                    break;
                case "KEYCODE_V":
                    t = "V";
                    break;
                case "KEYCODE_W":
                    t = "W";
                    break;
                case "KEYCODE_X":
                    t = "X";
                    break;
                case "KEYCODE_Y":
                    t = "Y";
                    break;
                case "KEYCODE_Z":
                    t = "Z";
                    break;
                case "KEYCODE_LCONTROL":
                    t = "LCONTROL";
                    break;
                case "KEYCODE_RCONTROL":
                    t = "RCONTROL";
                    break;
                case "KEYCODE_LALT":
                    t = "LALT";
                    break;
                case "KEYCODE_RALT":
                    t = "RALT";
                    break;
                case "KEYCODE_LSHIFT":
                    t = "LSHIFT";
                    break;
                case "KEYCODE_RSHIFT":
                    t = "RSHIFT";
                    break;
                case "KEYCODE_SPACE":
                    t = "SPACE";
                    break;
                case "KEYCODE_ENTER":
                    t = "ENTER";
                    break;
                case "KEYCODE_TILDE":
                    t = "TILDE";
                    break;
                // Main-row digit tokens come back as bare digits, while the keypad tokens further
                // down come back as NUMPAD names.
                case "KEYCODE_1":
                    t = "1";
                    break;
                case "KEYCODE_2":
                    t = "2";
                    break;
                case "KEYCODE_3":
                    t = "3";
                    break;
                case "KEYCODE_4":
                    t = "4";
                    break;
                case "KEYCODE_5":
                    t = "5";
                    break;
                case "KEYCODE_6":
                    t = "6";
                    break;
                case "KEYCODE_7":
                    t = "7";
                    break;
                case "KEYCODE_8":
                    t = "8";
                    break;
                case "KEYCODE_9":
                    t = "9";
                    break;
                case "KEYCODE_0":
                    t = "0";
                    break;
                case "KEYCODE_TAB":
                    t = "TAB";
                    break;
                // Renamed tokens are undone here: CAPSLOCK goes back to CAPITAL, and EQUALS just
                // below goes back to PLUS.
                case "KEYCODE_CAPSLOCK":
                    t = "CAPITAL";
                    break;
                case "KEYCODE_MINUS":
                    t = "MINUS";
                    break;
                case "KEYCODE_EQUALS":
                    t = "PLUS";
                    break;
                // The BRACE tokens go back to the plural BRACKETS names that mapToMameKey accepts.
                case "KEYCODE_OPENBRACE":
                    t = "OPENBRACKETS";
                    break;
                case "KEYCODE_CLOSEBRACE":
                    t = "CLOSEBRACKETS";
                    break;
                // COLON goes back to SEMICOLON, and QUOTE just below goes back to QUOTES.
                case "KEYCODE_COLON":
                    t = "SEMICOLON";
                    break;
                case "KEYCODE_QUOTE":
                    t = "QUOTES";
                    break;
                case "KEYCODE_COMMA":
                    t = "COMMA";
                    break;
                // STOP and SLASH go back to PERIOD and QUESTION.
                case "KEYCODE_STOP":
                    t = "PERIOD";
                    break;
                case "KEYCODE_SLASH":
                    t = "QUESTION";
                    break;
                case "KEYCODE_BACKSLASH":
                    t = "BACKSLASH";
                    break;
                // BACKSPACE goes back to BACK, the only name mapToMameKey accepts for that key.
                case "KEYCODE_BACKSPACE":
                    t = "BACK";
                    break;
                case "KEYCODE_F1":
                    t = "F1";
                    break;
                case "KEYCODE_F2":
                    t = "F2";
                    break;
                case "KEYCODE_F3":
                    t = "F3";
                    break;
                case "KEYCODE_F4":
                    t = "F4";
                    break;
                case "KEYCODE_F5":
                    t = "F5";
                    break;
                case "KEYCODE_F6":
                    t = "F6";
                    break;
                case "KEYCODE_F7":
                    t = "F7";
                    break;
                case "KEYCODE_F8":
                    t = "F8";
                    break;
                case "KEYCODE_F9":
                    t = "F9";
                    break;
                case "KEYCODE_F10":
                    t = "F10";
                    break;
                case "KEYCODE_F11":
                    t = "F11";
                    break;
                case "KEYCODE_F12":
                    t = "F12";
                    break;
                case "KEYCODE_LWIN":
                    t = "LWIN";
                    break;
                case "KEYCODE_INSERT":
                    t = "INSERT";
                    break;
                // PRTSCR and, further down, DEL go back to their full names PRINTSCREEN and
                // DELETE.
                case "KEYCODE_PRTSCR":
                    t = "PRINTSCREEN";
                    break;
                case "KEYCODE_HOME":
                    t = "HOME";
                    break;
                case "KEYCODE_END":
                    t = "END";
                    break;
                case "KEYCODE_DEL":
                    t = "DELETE";
                    break;
                // PGUP and PGDN go back to PRIOR and NEXT, e.g. "KEYCODE_PGUP" gives "PRIOR".
                case "KEYCODE_PGUP":
                    t = "PRIOR";
                    break;
                case "KEYCODE_PGDN":
                    t = "NEXT";
                    break;
                case "KEYCODE_NUMLOCK":
                    t = "NUMLOCK";
                    break;
                case "KEYCODE_SLASHPAD":
                    t = "SLASHPAD";
                    break;
                case "KEYCODE_ASTERISK":
                    t = "ASTERISK";
                    break;
                case "KEYCODE_MINUSPAD":
                    t = "MINUSPAD";
                    break;
                case "KEYCODE_PLUSPAD":
                    t = "PLUSPAD";
                    break;
                case "KEYCODE_DELPAD":
                    t = "DELPAD";
                    break;
                // The keypad digit tokens go back to NUMPAD names, with the digit moved to the
                // end.
                case "KEYCODE_0PAD":
                    t = "NUMPAD0";
                    break;
                case "KEYCODE_1PAD":
                    t = "NUMPAD1";
                    break;
                case "KEYCODE_2PAD":
                    t = "NUMPAD2";
                    break;
                case "KEYCODE_3PAD":
                    t = "NUMPAD3";
                    break;
                case "KEYCODE_4PAD":
                    t = "NUMPAD4";
                    break;
                case "KEYCODE_5PAD":
                    t = "NUMPAD5";
                    break;
                case "KEYCODE_6PAD":
                    t = "NUMPAD6";
                    break;
                case "KEYCODE_7PAD":
                    t = "NUMPAD7";
                    break;
                case "KEYCODE_8PAD":
                    t = "NUMPAD8";
                    break;
                case "KEYCODE_9PAD":
                    t = "NUMPAD9";
                    break;
                case "KEYCODE_ENTERPAD":
                    t = "ENTERPAD";
                    break;
                // An unmatched token yields null, just as an unknown key name does in
                // mapToMameKey.
                default:
                    t = null;
                    break;
            }
            return t;
        }
    }
}
