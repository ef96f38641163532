using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Names virtual keys after the Keys enumeration. Where Keys has two names for one code, or
    /// names a left or right key differently, the name the key capture expects is chosen here.
    /// </summary>
    internal static class KeyMapper
    {
        private static readonly Dictionary<int, string> keyNames = new Dictionary<int, string>()
        {
            { 0x0D, "Enter" },
            { 0x14, "Capital" },
            { 0x21, "Prior" },
            { 0x22, "Next" },
            { 0x2C, "PrintScreen" },
            { 0xA0, "LShift" },
            { 0xA1, "RShift" },
            { 0xA2, "LControl" },
            { 0xA3, "RControl" },
            { 0xBA, "OemSemicolon" },
            { 0xBF, "OemQuestion" },
            { 0xC0, "Oemtilde" },
            { 0xDB, "OemOpenBrackets" },
            { 0xDC, "OemPipe" },
            { 0xDD, "OemCloseBrackets" },
            { 0xDE, "OemQuotes" },
            { 0xE2, "OemBackslash" },
        };

        public static string GetKeyName(int vkey)
        {
            string name;
            if (keyNames.TryGetValue(vkey, out name))
            {
                return name;
            }
            return ((Keys)vkey).ToString();
        }
    }
}
