using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Recoil profiles by name, "Default" and "Custom", on the pattern of the other profile
    /// classes: combo-box indexes follow the dictionary's insertion order.
    /// </summary>
    public class RecoilProfiles
    {
        private Dictionary<string, RecoilProfileDTO> recoilProfiles = new Dictionary<string, RecoilProfileDTO>();

        public RecoilProfiles()
        {
            // Both start at the gun's default strength; they are replaced by the device's
            // default and stored values once a gun is read.
            RecoilProfileDTO recoilProfile = new RecoilProfileDTO();
            recoilProfile.recoilProfile = 0;
            recoilProfile.recoilStrength = 140;
            recoilProfile.isEditable = false;
            recoilProfiles.Add("Default", recoilProfile);

            recoilProfile = new RecoilProfileDTO();
            recoilProfile.recoilProfile = 0;
            recoilProfile.recoilStrength = 140;
            recoilProfile.isEditable = true;
            recoilProfiles.Add("Custom", recoilProfile);
        }

        /// <summary>
        /// Exact, case-sensitive match; returns null when the name is not found.
        /// </summary>
        public RecoilProfileDTO getRecoilProfile(string profileName)
        {
            foreach (KeyValuePair<string, RecoilProfileDTO> entry in recoilProfiles)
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

            foreach (KeyValuePair<string, RecoilProfileDTO> entry in recoilProfiles)
            {
                if (entry.Key.Equals(profileName))
                    return count;
                count++;
            }

            return 0;
        }

        public void setComboBox(ComboBox cb)
        {
            foreach (KeyValuePair<string, RecoilProfileDTO> entry in recoilProfiles)
            {
                cb.Items.Add(entry.Key);
            }
        }

        /// <summary>
        /// Rebuilds in the same order so the replaced profile keeps its combo-box index. An
        /// unknown name changes nothing.
        /// </summary>
        public void updateRecoilProfile(string pName, RecoilProfileDTO newP)
        {
            Dictionary<string, RecoilProfileDTO> newDictionary = new Dictionary<string, RecoilProfileDTO>();

            foreach (KeyValuePair<string, RecoilProfileDTO> entry in recoilProfiles)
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

            recoilProfiles.Clear();

            foreach (KeyValuePair<string, RecoilProfileDTO> kv in newDictionary)
            {
                recoilProfiles.Add(kv.Key, kv.Value);
            }
        }
    }
}
