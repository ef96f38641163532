/*
 * Plain data holder that links an XInput controller object to its controller name, player name,
 * player slot and wireless flag.
 */
using System;
using BranoLix_v2_Pro_Utility.XInputWrapper;
using System.Xml.Serialization;

namespace BranoLix_v2_Pro_Utility
{
    public class DeviceXInput
    {
       public String deviceXInputControllerName;
       public String deviceXInputPlayerName;
       public int xInputPlayer;
       public bool xInputWireless;
       public XboxController XInputDevice;



    }
}
