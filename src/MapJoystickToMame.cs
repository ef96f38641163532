using System;
using System.Linq;

namespace BranoLix_v2_Pro_Utility
{
    public class MapJoystickToMame
    {
        public MapJoystickToMame()
        {
        }


       /// <summary>
       /// Maps up to two comma-separated short key names to emulator JOYCODE names. "BUT_3,UP"
       /// gives ["JOYCODE_#_BUTTON3", "JOYCODE_#_YAXIS_UP_SWITCH"]. Null input gives two nulls, and
       /// unknown names leave their slot null.
       /// </summary>
       public String[] mapToMameKeys(string keyboardKeysCommaSeperated) {
		String[] mameKeys = new string[2];
        mameKeys[0] = null;
        mameKeys[1] = null;
		if (keyboardKeysCommaSeperated!=null) {

		        String[] keys=new string[2]; 
                if (keyboardKeysCommaSeperated.Contains(","))
                {
		            // Split can return more than two parts. A third part would index past mameKeys
		            // and throw IndexOutOfRangeException.
		            keys=keyboardKeysCommaSeperated.Split(','); 
                }
                else
                {
			        keys[0]=keyboardKeysCommaSeperated;
		        }

		        for (int key=0;key<keys.Count();key++) {

			        // "BUT_" is replaced everywhere in the string, not just at the start.
			        if (keys[key]!=null && keys[key].StartsWith("BUT_")) {	// is an advanced button
				        mameKeys[key]="JOYCODE_#_BUTTON"+keys[key].Replace("BUT_","");
			        } else {				// is a standard named button
				        switch (keys[key]){
					        case "UP":
						        mameKeys[key] = "JOYCODE_#_YAXIS_UP_SWITCH"; break;
					        case "DWN":
						        mameKeys[key]="JOYCODE_#_YAXIS_DOWN_SWITCH"; break;
					        case "LFT":
						        mameKeys[key]="JOYCODE_#_XAXIS_LEFT_SWITCH"; break;
					        case "RHT":
						        mameKeys[key]="JOYCODE_#_XAXIS_RIGHT_SWITCH"; break;
					        case "R_UP":
						        mameKeys[key]="JOYCODE_#_RYAXIS_NEG_SWITCH"; break;
					        case "R_DWN":
						        mameKeys[key]="JOYCODE_#_RYAXIS_POS_SWITCH"; break;
					        case "R_LFT":
						        mameKeys[key]="JOYCODE_#_RXAXIS_NEG_SWITCH"; break;
					        case "R_RHT":
						        mameKeys[key]="JOYCODE_#_RXAXIS_POS_SWITCH"; break;
					        case "Z-":
						        mameKeys[key]="JOYCODE_#_ZAXIS_NEG_SWITCH"; break;
					        case "Z+":
						        mameKeys[key]="JOYCODE_#_ZAXIS_POS_SWITCH"; break;
					        case "R-":
						        mameKeys[key]="JOYCODE_#_RZAXIS_NEG_SWITCH"; break;
					        case "R+":
						        mameKeys[key]="JOYCODE_#_RZAXIS_POS_SWITCH"; break;
					        case "S1-":
						        mameKeys[key]="JOYCODE_#_SLIDER1_NEG_SWITCH"; break;
					        case "S1+":
						        mameKeys[key]="JOYCODE_#_SLIDER1_POS_SWITCH"; break;
					        case "H1_UP":
						        mameKeys[key]="JOYCODE_#_HATSWITCHU"; break;
					        case "H1_DWN":
						        mameKeys[key]="JOYCODE_#_HATSWITCHD"; break;
					        case "H1_LFT":
						        mameKeys[key]="JOYCODE_#_HATSWITCHL"; break;
					        case "H1_RHT":
						        mameKeys[key]="JOYCODE_#_HATSWITCHR"; break;
				        }
			        }
		        }

	        }

	        return mameKeys;
	    }

	    /// <summary>
	    /// Reverse of mapToPrettyKey's inverse: joins the short names with a comma when both keys
	    /// are given. Returns null if any key is unknown, and an empty string when both are null.
	    /// </summary>
	    public string mapToPrettyKey(String mameKey1,String mameKey2) {
		    String prettyKey = "";
            String[] mameKeys = new string[2];

            if (mameKey1 != null && mameKey2 != null)
            {
                mameKeys[0] = mameKey1;
                mameKeys[1] = mameKey2;
            }
            else if (mameKey1 != null)
            {
                mameKeys=new string[1];
                mameKeys[0] = mameKey1;
            }
            else if (mameKey2 != null)
            {
                mameKeys = new string[1];
                mameKeys[0] = mameKey2;
            }

		        // When both inputs are null the array keeps two null slots. The switch then hits
		        // the default and returns null.
		        for (int key = 0; key < mameKeys.Count(); key++)
                {

			        if (mameKeys[key]!=null && mameKeys[key].StartsWith("JOYCODE_#_BUTTON")) {	// is an advanced button
				        prettyKey=prettyKey + "BUT_"+mameKeys[key].Replace("JOYCODE_#_BUTTON","");
			        } else {				// is a standard named button
				        switch (mameKeys[key]){
					        case "JOYCODE_#_YAXIS_UP_SWITCH":
						        prettyKey+= "UP"; break;
					        case "JOYCODE_#_YAXIS_DOWN_SWITCH":
						        prettyKey+="DWN"; break;
					        case "JOYCODE_#_XAXIS_LEFT_SWITCH":
						        prettyKey+="LFT"; break;
					        case "JOYCODE_#_XAXIS_RIGHT_SWITCH":
						        prettyKey+="RHT"; break;
					        case "JOYCODE_#_RYAXIS_NEG_SWITCH":
						        prettyKey+="R_UP"; break;
					        case "JOYCODE_#_RYAXIS_POS_SWITCH":
						        prettyKey+="R_DWN"; break;
					        case "JOYCODE_#_RXAXIS_NEG_SWITCH":
						        prettyKey+="R_LFT"; break;
					        case "JOYCODE_#_RXAXIS_POS_SWITCH":
						        prettyKey+="R_RHT"; break;
					        case "JOYCODE_#_ZAXIS_NEG_SWITCH":
						        prettyKey+="Z-"; break;
					        case "JOYCODE_#_ZAXIS_POS_SWITCH":
						        prettyKey+="Z+"; break;
					        case "JOYCODE_#_RZAXIS_NEG_SWITCH":
						        prettyKey+="R-"; break;
					        case "JOYCODE_#_RZAXIS_POS_SWITCH":
						        prettyKey+="R+"; break;
					        case "JOYCODE_#_SLIDER1_NEG_SWITCH":
						        prettyKey+="S1-"; break;
					        case "JOYCODE_#_SLIDER1_POS_SWITCH":
						        prettyKey+="S1+"; break;
					        case "JOYCODE_#_HATSWITCHU":
						        prettyKey+="H1_UP"; break;
					        case "JOYCODE_#_HATSWITCHD":
						        prettyKey+="H1_DWN"; break;
					        case "JOYCODE_#_HATSWITCHL":
						        prettyKey+="H1_LFT"; break;
					        case "JOYCODE_#_HATSWITCHR":
						        prettyKey+="H1_RHT"; break;

                            default:
                                return null;
				        }
			        }
                    // Adds the comma only after the first of two keys, so one key gives no
                    // separator.
                    if (mameKeys.Count() > 1 && key == 0)
                    {
                        prettyKey += ",";
                    }
		        }
            return prettyKey;
	    }

    }
}
