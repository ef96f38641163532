/*
 * Keeps two named button-mapping profiles built in the constructor: a read-only Default and an
 * editable Custom. Callers look them up by name. setComboBox lists the names, and getIndexOf
 * returns a name's position in that same listing, because both walk the dictionary the same way.
 * updateControlProfile replaces one profile's value but keeps the entry order, so combo-box
 * indexes stay lined up with the names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public class ControlProfiles
    {
        /// <summary>
        /// Keys are profile names, and matching is case-sensitive.
        /// </summary>
        Dictionary<String, ControlProfileDTO> controlProfiles = new Dictionary<String, ControlProfileDTO>();

        public ControlProfiles()
        {
           
            ControlProfileDTO c_defaultProfile = new ControlProfileDTO();
            c_defaultProfile.ControlsProfile = 0;
            c_defaultProfile.OnscreenTrigger = 0;
            c_defaultProfile.OffscreenTrigger = (int)Mouse_Button.BTN_TRIGGER;
            c_defaultProfile.OnscreenSmallButton = (int)Mouse_Button.BTN_NONE;
            c_defaultProfile.OffscreenSmallButton = (int)Mouse_Button.BTN_NONE;
            c_defaultProfile.OnscreenLargeButton = (int)Mouse_Button.BTN_NONE;
            c_defaultProfile.OffscreenLargeButton = (int)Mouse_Button.BTN_NONE;
            c_defaultProfile.TriggerCalOnscreen = false;
            c_defaultProfile.TriggerCalOffscreen = false;
            c_defaultProfile.SmallButtonCalOnscreen = false;
            c_defaultProfile.SmallButtonCalOffscreen = false;
            c_defaultProfile.LargeButtonCalOnscreen = true;
            c_defaultProfile.LargeButtonCalOffscreen = true;
            c_defaultProfile.CalDelay = 2;
            c_defaultProfile.Tracking = (int)trackingEnum.TRIGGER;
            c_defaultProfile.isEditable = false;
            controlProfiles.Add("Default", c_defaultProfile);

            // Custom is the same as Default except that its small and large buttons map to shift
            // and option instead of none, and it can be edited.
            ControlProfileDTO c_customProfile = new ControlProfileDTO();
            c_customProfile.ControlsProfile = 0;
            c_customProfile.OnscreenTrigger = 0;
            c_customProfile.OffscreenTrigger = (int)Mouse_Button.BTN_TRIGGER;
            c_customProfile.OnscreenSmallButton = (int)Mouse_Button.BTN_SHIFT;
            c_customProfile.OffscreenSmallButton = (int)Mouse_Button.BTN_SHIFT;
            c_customProfile.OnscreenLargeButton = (int)Mouse_Button.BTN_OPTION;
            c_customProfile.OffscreenLargeButton = (int)Mouse_Button.BTN_OPTION;
            c_customProfile.TriggerCalOnscreen = false;
            c_customProfile.TriggerCalOffscreen = false;
            c_customProfile.SmallButtonCalOnscreen = false;
            c_customProfile.SmallButtonCalOffscreen = false;
            c_customProfile.LargeButtonCalOnscreen = true;
            c_customProfile.LargeButtonCalOffscreen = true;
            c_customProfile.CalDelay = 2;
            c_customProfile.Tracking = (int)trackingEnum.TRIGGER;
            c_customProfile.isEditable = true;
            controlProfiles.Add("Custom", c_customProfile);


        }

        /// <summary>
        /// Returns null when no profile has exactly this name.
        /// </summary>
        public ControlProfileDTO getControlProfile(String profileName)
        {
            foreach (KeyValuePair<String, ControlProfileDTO> kvp in controlProfiles)
            {
                if (kvp.Key.Equals(profileName))
                {
                    return kvp.Value; 
                }
            }
            return null;
        }

        /// <summary>
        /// An unknown name also returns 0, which is the position of the first entry, Default. A
        /// caller cannot tell a miss from Default.
        /// </summary>
        public int getIndexOf(String profileName)
        {
            int index = 0; ;
            foreach (KeyValuePair<String, ControlProfileDTO> kvp in controlProfiles)
            {
                if (kvp.Key.Equals(profileName))
                {
                    return index;
                }
                index++;
            }
            return 0;
        }
        public void setComboBox(ComboBox cb)
        {
            foreach (KeyValuePair<String, ControlProfileDTO> kvp in controlProfiles)
            {
                cb.Items.Add(kvp.Key);
            }
        }

        /// <summary>
        /// Builds a new dictionary and copies the entries back in their old order, with newP put in
        /// place of the named entry. If pName is not present, nothing changes and newP is not
        /// added.
        /// </summary>
        public void updateControlProfile(String pName, ControlProfileDTO newP)
        {
            Dictionary<String, ControlProfileDTO> newVP = new Dictionary<String, ControlProfileDTO>();
            foreach (KeyValuePair<String, ControlProfileDTO> kvp in controlProfiles)
            {
                if (kvp.Key.Equals(pName))
                {
                    newVP.Add(pName, newP);
                }
                else
                {
                    newVP.Add(kvp.Key, kvp.Value);
                }
            }

            controlProfiles.Clear();
            foreach (KeyValuePair<String, ControlProfileDTO> kvp in newVP)
            {
                controlProfiles.Add(kvp.Key, kvp.Value);

            }
        }

    }
}
