/*
 * Keeps a fixed set of seven named force feedback recoil presets: Default, Custom and five heat
 * levels. Callers look a preset up by name, find its position to select it in a combo box, fill a
 * combo box with the names, or replace a preset's settings under an existing name. getIndexOf and
 * setComboBox both walk the dictionary in the same enumeration order, so a position from one
 * matches an item from the other. Lookups hand back the stored objects themselves, and replacement
 * stores the caller's object, so the collection and its callers share these instances.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public class ForceFeedbackRecoilProfiles
    {
        /// <summary>
        /// Maps each profile name to its settings. Names are unique because Add throws on a
        /// duplicate key.
        /// </summary>
        private Dictionary<string, ForceFeedbackRecoilProfileDTO> forceFeedbackButtonsProfiles = new Dictionary<string, ForceFeedbackRecoilProfileDTO>();

        public ForceFeedbackRecoilProfiles()
        {
            // Each preset gets a fresh object. Without a new instance per preset, every key would
            // share one object and end up with the last preset's values.
            ForceFeedbackRecoilProfileDTO rc1 = new ForceFeedbackRecoilProfileDTO();
            rc1.ForceFeedbackButtonsProfile = 0;
            rc1.recoilStrength = 128;
            rc1.triggerRate = 128;
            rc1.triggerAutomatic = true;
            rc1.none1 = false;
            rc1.triggerFollowRecoilRate = false;
            rc1.triggerOnscreenEnabled = true;
            rc1.triggerOffscreenEnabled = true;
            rc1.smallButtonRate = 128;
            rc1.smallButtonAutomatic = true;
            rc1.none2 = false;
            rc1.smallButtonFollowRecoilRate = false;
            rc1.smallButtonOnscreenEnabled = true;
            rc1.smallButtonOffscreenEnabled = false;
            rc1.largeButtonRate = 128;
            rc1.largeButtonAutomatic = true;
            rc1.none3 = false;
            rc1.largeButtonFollowRecoilRate = false;
            rc1.largeButtonOnscreenEnabled = true;
            rc1.largeButtonOffscreenEnabled = false;
            // Every preset here, Custom included, is built with isEditable false.
            rc1.isEditable = false;

            forceFeedbackButtonsProfiles.Add("Default", rc1);

            rc1 = new ForceFeedbackRecoilProfileDTO();
            rc1.ForceFeedbackButtonsProfile = 0;
            rc1.recoilStrength = 128;
            rc1.triggerRate = 128;
            rc1.triggerAutomatic = true;
            rc1.none1 = false;
            rc1.triggerFollowRecoilRate = false;
            rc1.triggerOnscreenEnabled = true;
            rc1.triggerOffscreenEnabled = true;
            rc1.smallButtonRate = 128;
            rc1.smallButtonAutomatic = true;
            rc1.none2 = false;
            rc1.smallButtonFollowRecoilRate = false;
            rc1.smallButtonOnscreenEnabled = true;
            rc1.smallButtonOffscreenEnabled = false;
            rc1.largeButtonRate = 128;
            rc1.largeButtonAutomatic = true;
            rc1.none3 = false;
            rc1.largeButtonFollowRecoilRate = false;
            rc1.largeButtonOnscreenEnabled = true;
            rc1.largeButtonOffscreenEnabled = false;
            rc1.isEditable = false;

            // Custom starts with exactly the Default values.
            forceFeedbackButtonsProfiles.Add("Custom", rc1);

            rc1 = new ForceFeedbackRecoilProfileDTO();
            rc1.ForceFeedbackButtonsProfile = 0;
            // The five heat presets share triggerRate 235. recoilStrength rises by 20 per step
            // (29, 49, 69, 89, 109), and the small and large button rates rise by 10 per step (29
            // up to 69).
            rc1.recoilStrength = 29;
            rc1.triggerRate = 235;
            rc1.triggerAutomatic = true;
            rc1.none1 = false;
            rc1.triggerFollowRecoilRate = false;
            rc1.triggerOnscreenEnabled = true;
            rc1.triggerOffscreenEnabled = true;
            rc1.smallButtonRate = 29;
            rc1.smallButtonAutomatic = true;
            rc1.none2 = false;
            rc1.smallButtonFollowRecoilRate = false;
            // Unlike Default, the heat presets turn the small and large buttons off onscreen and
            // on offscreen.
            rc1.smallButtonOnscreenEnabled = false;
            rc1.smallButtonOffscreenEnabled = true;
            rc1.largeButtonRate = 29;
            rc1.largeButtonAutomatic = true;
            rc1.none3 = false;
            rc1.largeButtonFollowRecoilRate = false;
            rc1.largeButtonOnscreenEnabled = false;
            rc1.largeButtonOffscreenEnabled = true;
            rc1.isEditable = false;


            forceFeedbackButtonsProfiles.Add("Low Heat", rc1);

            rc1 = new ForceFeedbackRecoilProfileDTO();
            rc1.ForceFeedbackButtonsProfile = 0;
            rc1.recoilStrength = 49;
            rc1.triggerRate = 235;
            rc1.triggerAutomatic = true;
            rc1.none1 = false;
            rc1.triggerFollowRecoilRate = false;
            rc1.triggerOnscreenEnabled = true;
            rc1.triggerOffscreenEnabled = true;
            rc1.smallButtonRate = 39;
            rc1.smallButtonAutomatic = true;
            rc1.none2 = false;
            rc1.smallButtonFollowRecoilRate = false;
            rc1.smallButtonOnscreenEnabled = false;
            rc1.smallButtonOffscreenEnabled = true;
            rc1.largeButtonRate = 39;
            rc1.largeButtonAutomatic = true;
            rc1.none3 = false;
            rc1.largeButtonFollowRecoilRate = false;
            rc1.largeButtonOnscreenEnabled = false;
            rc1.largeButtonOffscreenEnabled = true;
            rc1.isEditable = false;


            forceFeedbackButtonsProfiles.Add("Low Medium Heat", rc1);

            rc1 = new ForceFeedbackRecoilProfileDTO();
            rc1.ForceFeedbackButtonsProfile = 0;
            rc1.recoilStrength = 69;
            rc1.triggerRate = 235;
            rc1.triggerAutomatic = true;
            rc1.none1 = false;
            rc1.triggerFollowRecoilRate = false;
            rc1.triggerOnscreenEnabled = true;
            rc1.triggerOffscreenEnabled = true;
            rc1.smallButtonRate = 49;
            rc1.smallButtonAutomatic = true;
            rc1.none2 = false;
            rc1.smallButtonFollowRecoilRate = false;
            rc1.smallButtonOnscreenEnabled = false;
            rc1.smallButtonOffscreenEnabled = true;
            rc1.largeButtonRate = 49;
            rc1.largeButtonAutomatic = true;
            rc1.none3 = false;
            rc1.largeButtonFollowRecoilRate = false;
            rc1.largeButtonOnscreenEnabled = false;
            rc1.largeButtonOffscreenEnabled = true;
            rc1.isEditable = false;


            forceFeedbackButtonsProfiles.Add("Medium Heat", rc1);

            rc1 = new ForceFeedbackRecoilProfileDTO();
            rc1.ForceFeedbackButtonsProfile = 0;
            rc1.recoilStrength = 89;
            rc1.triggerRate = 235;
            rc1.triggerAutomatic = true;
            rc1.none1 = false;
            rc1.triggerFollowRecoilRate = false;
            rc1.triggerOnscreenEnabled = true;
            rc1.triggerOffscreenEnabled = true;
            rc1.smallButtonRate = 59;
            rc1.smallButtonAutomatic = true;
            rc1.none2 = false;
            rc1.smallButtonFollowRecoilRate = false;
            rc1.smallButtonOnscreenEnabled = false;
            rc1.smallButtonOffscreenEnabled = true;
            rc1.largeButtonRate = 59;
            rc1.largeButtonAutomatic = true;
            rc1.none3 = false;
            rc1.largeButtonFollowRecoilRate = false;
            rc1.largeButtonOnscreenEnabled = false;
            rc1.largeButtonOffscreenEnabled = true;
            rc1.isEditable = false;


            forceFeedbackButtonsProfiles.Add("Medium High Heat", rc1);

            rc1 = new ForceFeedbackRecoilProfileDTO();
            rc1.ForceFeedbackButtonsProfile = 0;
            rc1.recoilStrength = 109;
            rc1.triggerRate = 235;
            rc1.triggerAutomatic = true;
            rc1.none1 = false;
            rc1.triggerFollowRecoilRate = false;
            rc1.triggerOnscreenEnabled = true;
            rc1.triggerOffscreenEnabled = true;
            rc1.smallButtonRate = 69;
            rc1.smallButtonAutomatic = true;
            rc1.none2 = false;
            rc1.smallButtonFollowRecoilRate = false;
            rc1.smallButtonOnscreenEnabled = false;
            rc1.smallButtonOffscreenEnabled = true;
            rc1.largeButtonRate = 69;
            rc1.largeButtonAutomatic = true;
            rc1.none3 = false;
            rc1.largeButtonFollowRecoilRate = false;
            rc1.largeButtonOnscreenEnabled = false;
            rc1.largeButtonOffscreenEnabled = true;
            rc1.isEditable = false;


            forceFeedbackButtonsProfiles.Add("High Heat", rc1);


        }

        /// <summary>
        /// Scans the entries with string.Equals, an ordinal case-sensitive comparison, so "default"
        /// finds nothing. An unknown or null name returns null. A match returns the stored object,
        /// so changing its fields changes the preset held here.
        /// </summary>
        public ForceFeedbackRecoilProfileDTO getForceFeedbackButtonsProfile(string profileName)
        {
            foreach (KeyValuePair<string, ForceFeedbackRecoilProfileDTO> entry in forceFeedbackButtonsProfiles)
            {
                if (entry.Key.Equals(profileName))
                {
                    return entry.Value;
                }
            }

            return null;
        }


        /// <summary>
        /// Counts entries in enumeration order until the name matches, for example 2 for Low Heat
        /// when the entries enumerate as added. An unknown name also returns 0, which cannot be
        /// told apart from the first entry, Default.
        /// </summary>
        public int getIndexOf(string profileName)
        {
            Int32 count = 0;

            foreach (KeyValuePair<string, ForceFeedbackRecoilProfileDTO> entry in forceFeedbackButtonsProfiles)
            {
                if (entry.Key.Equals(profileName))
                    return count;
                count++;
            }

            return 0;
        }


        /// <summary>
        /// Appends every name without clearing the box first, so item positions line up with
        /// getIndexOf only when the box starts empty.
        /// </summary>
        public void setComboBox(ComboBox cb)
        {
            foreach (KeyValuePair<string, ForceFeedbackRecoilProfileDTO> entry in forceFeedbackButtonsProfiles)
            {
                cb.Items.Add(entry.Key);
            }
        }

        /// <summary>
        /// Copies every entry into a new dictionary in the order the old one enumerates, with newP
        /// substituted under pName, then refills the field's dictionary from the copy. If pName is
        /// absent, nothing is added and the contents stay the same. newP is stored as the reference
        /// passed in.
        /// </summary>
        public void updateForceFeedbackRecoilProfile(string pName, ForceFeedbackRecoilProfileDTO newP)
        {
            Dictionary<string, ForceFeedbackRecoilProfileDTO> newDictionary = new Dictionary<string, ForceFeedbackRecoilProfileDTO>();


            foreach (KeyValuePair<string, ForceFeedbackRecoilProfileDTO> entry in forceFeedbackButtonsProfiles)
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

            forceFeedbackButtonsProfiles.Clear();

            foreach (KeyValuePair<string, ForceFeedbackRecoilProfileDTO> kv in newDictionary)
            {
                forceFeedbackButtonsProfiles.Add(kv.Key, kv.Value);
            }

        }
    }


}
