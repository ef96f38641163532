/*
 * Keeps named calibration profiles in a dictionary. The constructor seeds it with an editable
 * "Default" entry and an editable all-zero "Custom" entry. Callers can fetch a profile by exact
 * name, list the names in a ComboBox, or swap a stored profile for a new object under the same
 * name. A name that is not already present is never added after construction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
    public class CalibrationProfiles
    {
        private Dictionary<string, CalibrationProfileDTO> calibrationProfiles = new Dictionary<string, CalibrationProfileDTO>();

        public CalibrationProfiles()
        {
            CalibrationProfileDTO cp = new CalibrationProfileDTO();
            cp.CalibrationProfile = 0x00;

            // for devices with actual TL/TR/BL/BR calibration points - P1
            cp.xCalTopLeft = 98;
            cp.yCalTopLeft = 627;
            cp.xCalTopRight = 931;
            cp.yCalTopRight = 604;

            // for devices with BM calibration points
            cp.calBottomMiddle = 140;

            cp.unknown1 = 0x01;
            cp.distance = 0x07;

            cp.isEditable = true;

            calibrationProfiles.Add("Default", cp);

            // A fresh object is required here. Reusing cp would store one shared instance under
            // both keys, so editing Custom would also change Default.
            cp = new CalibrationProfileDTO();
            cp.CalibrationProfile = 0x00;
            cp.xCalTopLeft = 0;
            cp.yCalTopLeft = 0;
            cp.xCalTopRight = 0;
            cp.yCalTopRight = 0;
            cp.calBottomMiddle = 0;
            cp.isEditable = true;

            calibrationProfiles.Add("Custom", cp);
        }

        public CalibrationProfileDTO getCalibrationProfile(String profileName)
        {
            foreach (KeyValuePair<string, CalibrationProfileDTO> entry in calibrationProfiles)
            {
                // String Equals is an ordinal, case-sensitive match, so "default" yields null, and
                // a null profileName also falls through to null. The stored object itself is
                // returned, so changes made through it alter the profile.
                if (entry.Key.Equals(profileName))
                    return entry.Value;
            }

            return null;
        }

        public void setComboBox(ComboBox cb)
        {
            // Names are appended without clearing the list first, so a second call shows each name
            // twice.
            foreach (KeyValuePair<string, CalibrationProfileDTO> entry in calibrationProfiles)
            {
                cb.Items.Add(entry.Key);
            }
        }

        public void updateCalibrationProfile(string pName, CalibrationProfileDTO newP)
        {
            // Rebuilding into a new dictionary avoids changing calibrationProfiles while it is
            // being enumerated. If pName matches no key, the rebuilt set equals the old one and
            // newP is dropped.
            Dictionary<string, CalibrationProfileDTO> updateProfiles = new Dictionary<string, CalibrationProfileDTO>();
            foreach (KeyValuePair<string, CalibrationProfileDTO> entry in calibrationProfiles)
            {
                if (entry.Key.Equals(pName))
                {
                    updateProfiles.Add(pName, newP);
                }
                else
                {
                    updateProfiles.Add(entry.Key, entry.Value);
                }
            }

            calibrationProfiles.Clear();
            foreach (KeyValuePair<string, CalibrationProfileDTO> entry in updateProfiles)
            {
                calibrationProfiles.Add(entry.Key, entry.Value);
            }
        }
    }
}
