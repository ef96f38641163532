/*
 * Keeps named force-feedback vibration profiles, starting with a non-editable "Default" and an
 * editable "Custom". Callers fill a combo box with the names, turn a name into its position in
 * that list, fetch a profile by name, and replace the profile stored under an existing name. Every
 * lookup walks the dictionary in order and compares names case-sensitively.
 */
using System;
using System.Collections.Generic;

namespace BranoLix_v2_Pro_Utility
{
    public class ForceFeedbackVibrateProfiles
    {
        private Dictionary<string, ForceFeedbackVibrateProfileDTO> forceFeedbackButtonsProfiles 
                    = new Dictionary<string, ForceFeedbackVibrateProfileDTO>();

        public ForceFeedbackVibrateProfiles()
        {
            // Both built-in profiles start with the same vibration settings; only "Custom" is editable.
            ForceFeedbackVibrateProfileDTO p = new ForceFeedbackVibrateProfileDTO();
            p.ForceFeedbackButtonsProfile = 0;
            p.triggerStrength = 128;
            p.triggerDuration = 3;
            p.triggerContinuous = false;
            p.triggerOnscreenEnabled = true;
            p.triggerOffscreenEnabled = false;
            p.smallButtonStrength = 128;
            p.smallButtonDuration = 3;
            p.smallButtonContinuous = false;
            p.smallButtonOnscreenEnabled = true;
            p.smallButtonOffscreenEnabled = false;
            p.largeButtonStrength = 128;
            p.largeButtonDuration = 3;
            p.largeButtonContinuous = false;
            p.largeButtonOnscreenEnabled = true;
            p.largeButtonOffscreenEnabled = false;
            p.isEditable = false;

            // Add throws on a duplicate key, so each name can be registered only once here.
            forceFeedbackButtonsProfiles.Add("Default", p);

            p = new ForceFeedbackVibrateProfileDTO();
            p.ForceFeedbackButtonsProfile = 0;
            p.triggerStrength = 128;
            p.triggerDuration = 3;
            p.triggerContinuous = false;
            p.triggerOnscreenEnabled = true;
            p.triggerOffscreenEnabled = false;
            p.smallButtonStrength = 128;
            p.smallButtonDuration = 3;
            p.smallButtonContinuous = false;
            p.smallButtonOnscreenEnabled = true;
            p.smallButtonOffscreenEnabled = false;
            p.largeButtonStrength = 128;
            p.largeButtonDuration = 3;
            p.largeButtonContinuous = false;
            p.largeButtonOnscreenEnabled = true;
            p.largeButtonOffscreenEnabled = false;
            p.isEditable = true;

            forceFeedbackButtonsProfiles.Add("Custom", p);
        }


        /// <summary>
        /// Returns the stored object itself, so changes a caller makes to it change the kept
        /// profile; an unknown or null name gives null.
        /// </summary>
        public ForceFeedbackVibrateProfileDTO getForceFeedbackButtonsProfile(string profileName)
        {

            foreach (var v in forceFeedbackButtonsProfiles)
            {
                if (v.Key.Equals(profileName))
                {
                    return v.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// The position counts entries in the order setComboBox adds them, so for an empty combo
        /// box it matches the item index.
        /// </summary>
        public int getIndexOf(string profileName)
        {
            int index = 0;
            foreach (var v in forceFeedbackButtonsProfiles)
            {
                if (v.Key.Equals(profileName))
                {
                    return index;
                }
                index++;
            }
            // An unknown name also gives 0, which is the position of "Default".
            return 0;
        }

         /// <summary>
         /// Items are appended without clearing, so calling this on a filled box adds the names
         /// again and moves them away from getIndexOf's positions.
         /// </summary>
         public void setComboBox(System.Windows.Forms.ComboBox cb)
         {
             foreach (var v in forceFeedbackButtonsProfiles)
             {
                 cb.Items.Add(v.Key);
             }
         }


        /// <summary>
        /// Replaces the profile whatever its isEditable flag says; if pName is not present, newP is
        /// dropped and the set stays the same.
        /// </summary>
        public void updateForceFeedbackVibrateProfile(string pName, ForceFeedbackVibrateProfileDTO newP)
        {
            Dictionary<string, ForceFeedbackVibrateProfileDTO> profiles =
                new Dictionary<string, ForceFeedbackVibrateProfileDTO>();
            foreach (var v in forceFeedbackButtonsProfiles)
            {
                if (v.Key.Equals(pName))
                {
                    profiles.Add(pName, newP);
                }
                else
                {
                    profiles.Add(v.Key, v.Value);
                }
            }

            // Copying back into the same dictionary keeps the original field in place, so any
            // reference to it still sees the update.
            forceFeedbackButtonsProfiles.Clear();
            foreach (var v in profiles)
            {
                forceFeedbackButtonsProfiles.Add(v.Key, v.Value);
            }
        }
        
    }
}
