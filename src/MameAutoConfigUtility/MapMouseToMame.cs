/*
 * Translates between three mouse-button labels and MAME mouse codes in both directions, by exact,
 * case-sensitive string matching.
 */
namespace BranoLix_v2_Pro_Utility.MameAutoConfigUtility {
    public class MapMouseToMame {

        public MapMouseToMame() {
        }

        /// <summary>
        /// Any label other than the three listed, including null, returns null rather than the
        /// empty string it starts with.
        /// </summary>
        public string mapToMameKey(string mouse) {
            string value = "";
            switch (mouse) {
                case "Left Button":
                    value = "MOUSECODE_#_BUTTON1";
                    break;
                case "Right Button":
                    value = "MOUSECODE_#_BUTTON2";
                    break;
                case "Middle Button":
                    value = "MOUSECODE_#_BUTTON3";
                    break;
                default:
                    value = null;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Inverse of mapToMameKey; an unknown code returns null, so each direction maps back
        /// exactly for the three buttons.
        /// </summary>
        public string mapToPrettyKey(string mameKey) {
            string value = "";
            switch (mameKey) {
                case "MOUSECODE_#_BUTTON1":
                    value = "Left Button";
                    break;
                case "MOUSECODE_#_BUTTON2":
                    value = "Right Button";
                    break;
                case "MOUSECODE_#_BUTTON3":
                    value = "Middle Button";
                    break;
                default:
                    value = null;
                    break;
            }
            return value;
        }
    }
}
