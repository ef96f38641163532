using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Colour profiles by name, "Default" and "Custom", on the pattern of the other profile
    /// classes, for one player. It also holds that player's selector radio buttons (gun
    /// configuration, force feedback and game hooks), which applyColorProfile paints in the gun's
    /// colours.
    /// </summary>
    public class ColorProfiles
    {
        private Dictionary<string, ColorProfileDTO> colorProfiles = new Dictionary<string, ColorProfileDTO>();
        private List<RadioButton> radioButtons;

        public ColorProfiles(List<RadioButton> radioButtons)
        {
            this.radioButtons = radioButtons;

            // Both start as the gun's default colours (type 1, every part colour 0); they are
            // replaced by the device's default and stored values once a gun is read.
            ColorProfileDTO colorProfile = new ColorProfileDTO();
            colorProfile.ColorProfile = 0;
            colorProfile.Type = 1;
            colorProfile.isEditable = false;
            colorProfiles.Add("Default", colorProfile);

            colorProfile = new ColorProfileDTO();
            colorProfile.ColorProfile = 0;
            colorProfile.Type = 1;
            colorProfile.isEditable = true;
            colorProfiles.Add("Custom", colorProfile);
        }

        /// <summary>
        /// Exact, case-sensitive match; returns null when the name is not found.
        /// </summary>
        public ColorProfileDTO getColorProfile(string profileName)
        {
            foreach (KeyValuePair<string, ColorProfileDTO> entry in colorProfiles)
            {
                if (entry.Key.Equals(profileName))
                {
                    return entry.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Unknown names map to index 0, which is Default.
        /// </summary>
        public int getIndexOf(string profileName)
        {
            Int32 count = 0;

            foreach (KeyValuePair<string, ColorProfileDTO> entry in colorProfiles)
            {
                if (entry.Key.Equals(profileName))
                    return count;
                count++;
            }

            return 0;
        }

        public void setComboBox(ComboBox cb)
        {
            foreach (KeyValuePair<string, ColorProfileDTO> entry in colorProfiles)
            {
                cb.Items.Add(entry.Key);
            }
        }

        /// <summary>
        /// Rebuilds in the same order so the replaced profile keeps its combo-box index. An
        /// unknown name changes nothing.
        /// </summary>
        public void updateColorProfile(string pName, ColorProfileDTO newP)
        {
            Dictionary<string, ColorProfileDTO> newDictionary = new Dictionary<string, ColorProfileDTO>();

            foreach (KeyValuePair<string, ColorProfileDTO> entry in colorProfiles)
            {
                if (entry.Key.Equals(pName))
                {
                    newDictionary.Add(pName, newP);
                }
                else
                {
                    newDictionary.Add(entry.Key, entry.Value);
                }
            }

            colorProfiles.Clear();

            foreach (KeyValuePair<string, ColorProfileDTO> kv in newDictionary)
            {
                colorProfiles.Add(kv.Key, kv.Value);
            }
        }

        /// <summary>
        /// Paints the player's radio buttons in the gun's colours, the colour names being the
        /// combo-box texts: the shell colour as background and the trigger colour as text. Where
        /// the two are the same, the text is White, or Black on a White shell, so it stays
        /// readable. updatePlayerColors undoes this for a player whose device is gone.
        /// </summary>
        public void applyColorProfile(string gunType, string shell, string trigger, string nose)
        {
            Color backColor = Color.FromName(shell);
            Color foreColor = Color.FromName(trigger);
            if (foreColor.ToArgb() == backColor.ToArgb())
            {
                foreColor = shell.Equals("White") ? Color.Black : Color.White;
            }

            foreach (RadioButton radioButton in radioButtons)
            {
                radioButton.UseVisualStyleBackColor = false;
                radioButton.BackColor = backColor;
                radioButton.ForeColor = foreColor;
            }
        }
    }
}
