/*
 * Keeps named Z-axis profiles in a dictionary seeded with Default and Custom and serves them to
 * the UI. It looks profiles up by name, finds a name's position, fills a ComboBox with the names,
 * and replaces a stored profile while keeping its place in the enumeration order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    class ZAxisProfiles
    {
        private Dictionary<String, ZAxisProfileDTO> zAxsisProfiles = new Dictionary<String, ZAxisProfileDTO>();
        public ZAxisProfiles()
        {
            ZAxisProfileDTO defaultP = new ZAxisProfileDTO();
            defaultP.zAxisProfile = 0;
            defaultP.zAxisOff = false;
            defaultP.zAxisIntelligent = false;
            defaultP.zAxisContinuous = true;
            defaultP.isEditable = false;
            // Both seeds hold identical settings, continuous mode and not editable; keys must be
            // unique, so adding either name again would throw.
            zAxsisProfiles.Add("Default", defaultP);

            ZAxisProfileDTO customP = new ZAxisProfileDTO();
            customP.zAxisProfile = 0;
            customP.zAxisOff = false;
            customP.zAxisIntelligent = false;
            customP.zAxisContinuous = true;
            customP.isEditable = false;
            zAxsisProfiles.Add("Custom", customP);
        }
        /// <summary>
        /// Does a linear scan with case-sensitive equality; an unknown or null name returns null.
        /// </summary>
        public ZAxisProfileDTO getZAxisProfile(String profileName)
        {
            foreach (KeyValuePair<string, ZAxisProfileDTO> currentZAxsisProfile in zAxsisProfiles)
            {
                if (currentZAxsisProfile.Key.Equals(profileName))
                {
                    return (ZAxisProfileDTO)currentZAxsisProfile.Value;
                }
            }

            return null;
        }
        /// <summary>
        /// Counts entries in enumeration order, which is the same order setComboBox adds names. An
        /// unknown name returns 0, the same result as the first entry.
        /// </summary>
        public int getIndexOf(String profileName)
        {
            int index = 0;
            foreach (KeyValuePair<string, ZAxisProfileDTO> currentZAxsisProfiles in zAxsisProfiles)
            {
                if (currentZAxsisProfiles.Key.Equals(profileName))
                {
                    return index;
                }
                index++;
            }

            return 0;
        }
        /// <summary>
        /// Appends without clearing cb, so a second call lists each name twice.
        /// </summary>
        public void setComboBox(ComboBox cb)
        {
            foreach (KeyValuePair<string, ZAxisProfileDTO> currentZAxsisProfiles in zAxsisProfiles)
            {
                cb.Items.Add(currentZAxsisProfiles.Key);
            }
        }
        /// <summary>
        /// Builds a copy with newP in pName's slot, because adding to zAxsisProfiles while
        /// enumerating it would throw. If pName is absent, newP is dropped and nothing changes.
        /// </summary>
        public void updateZAxisProfile(String pName, ZAxisProfileDTO newP)
        {
            Dictionary<String, ZAxisProfileDTO> newProfiles = new Dictionary<String, ZAxisProfileDTO>();

            foreach (KeyValuePair<string, ZAxisProfileDTO> currentZAxsisProfiles in zAxsisProfiles)
            {
                if (currentZAxsisProfiles.Key.Equals(pName))
                {
                    newProfiles.Add(pName, newP);
                }
                else
                {
                    newProfiles.Add(currentZAxsisProfiles.Key, currentZAxsisProfiles.Value);
                }
            }
            // Clears and refills the same dictionary instance in the copy's order.
            zAxsisProfiles.Clear();

            foreach (KeyValuePair<string, ZAxisProfileDTO> newCurrentZAxsisProfiles in newProfiles)
            {
                zAxsisProfiles.Add(newCurrentZAxsisProfiles.Key, newCurrentZAxsisProfiles.Value);
            }
        }

    }

}
