/*
 * Holds two named infrared gain presets, Default and Custom, both built with gain 2, automatic
 * mode on and editing off. Offers the same name lookup, position lookup, combo box filling and
 * replace-under-name behaviour as the force feedback recoil profile collection. Also defines
 * InputEventArg, an EventArgs that carries one KeyPressEvent fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BranoLix_v2_Pro_Utility
{
	internal class IRGainProfiles
	{
		private Dictionary<string, IRGainProfileDTO> irGainProfiles = new Dictionary<string, IRGainProfileDTO>();

		public IRGainProfiles()
		{
			IRGainProfileDTO irGainProfile = new IRGainProfileDTO();
			irGainProfile.irGainProfile = 0;
			irGainProfile.irGain = 2;
			irGainProfile.irGainAutomatic = true;
			irGainProfile.irGainManual = false;
			irGainProfile.isEditable = false;
            irGainProfiles.Add("Default", irGainProfile);

			irGainProfile = new IRGainProfileDTO();
			irGainProfile.irGainProfile = 0;
			irGainProfile.irGain = 2;
			irGainProfile.irGainAutomatic = true;
			irGainProfile.irGainManual = false;
			irGainProfile.isEditable = false;
			irGainProfiles.Add("Custom", irGainProfile);
		}

		public IRGainProfileDTO getIrGainProfile(String profileName)
		{
			foreach (KeyValuePair<string, IRGainProfileDTO> entry in irGainProfiles)
			{
				if (entry.Key.Equals(profileName))
				{
					return entry.Value;
				}
			}

			// An unknown or null name gives null. A match returns the stored object itself.
			return null;
		}


		public int getIndexOf(String profileName)
		{
			Int32 count = 0;

			foreach (KeyValuePair<string, IRGainProfileDTO> entry in irGainProfiles)
			{
				if (entry.Key.Equals(profileName))
					return count;
				count++;
			}

			// A missing name returns 0, the same as Default.
			return 0;
		}


		public void setComboBox(ComboBox cb)
		{
            foreach(KeyValuePair<string, IRGainProfileDTO> entry in irGainProfiles)
            {
                cb.Items.Add(entry.Key);
            }
        }

        /// <summary>
        /// If pName is missing, nothing is added. Otherwise newP takes the old entry's place.
        /// </summary>
        public void updateIRGainProfile(String pName, IRGainProfileDTO newP)
		{
			Dictionary<string, IRGainProfileDTO> newDictionary = new Dictionary<string, IRGainProfileDTO>();


			foreach (KeyValuePair<string, IRGainProfileDTO> entry in irGainProfiles)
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
			
			irGainProfiles.Clear();
			
			foreach (KeyValuePair<string, IRGainProfileDTO> kv in newDictionary) 
			{
				irGainProfiles.Add(kv.Key, kv.Value);	
			}
			
		}
	}
 
     public class InputEventArg
        : EventArgs
    {
        public InputEventArg (KeyPressEvent arg)
        {
            this.KeyPressEvent = arg;
        }
        
        /// <summary>
        /// Being private, this constructor means an instance can only be built with a
        /// KeyPressEvent, and the private setter keeps that value fixed afterwards.
        /// </summary>
        private InputEventArg ()
        {
        }
        
        public KeyPressEvent KeyPressEvent { get; private set; }
    }
}
