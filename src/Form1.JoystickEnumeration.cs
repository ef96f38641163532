/*
 * Enumerates game controllers from two sources under one lock: the four XInput player slots, and
 * the DirectInput joystick list matched against HID device paths. It returns one DeviceEnumeration
 * per DirectInput device. Each device is named and numbered among devices that share its name;
 * when a matching HID path contains "IG_", it is also tagged as an XInput controller with a model
 * name and a wireless or wired flag. The XInput slots polled in this pass replace the
 * xInputDevicesOrderedByPlayer field, keeping names from the previous pass for slots with the same
 * player number and wireless flag. Counts of distinct models then decide whether mapping is
 * possible, and the stored wireless and wired mappings are compared with what is connected to set
 * the mapping button, the count boxes and the per-player labels.
 */
using BranoLix_v2_Pro_Utility.XInputWrapper;
using Microsoft.DirectX.DirectInput;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
namespace BranoLix_v2_Pro_Utility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the device list and, as a side effect, rewrites the XInput count boxes, the
        /// mapping button, the per-player name and status labels, and the
        /// xInputDevicesOrderedByPlayer field. Entries identified as XInput are also paired with
        /// XInput player slots here, so their deviceCombinedName, deviceXInputPlayerName and
        /// xInputPlayer may be filled in before the list is returned.
        /// </summary>
        private List<DeviceEnumeration> getJoystickEnumeration()
        {
            // The method reads and then replaces xInputDevicesOrderedByPlayer and rewrites shared
            // controls. The lock keeps two calls from interleaving those steps.
            lock (this.lockThisJoystickEnumeration)
            {
                List<string> list = new List<string>();
                // list2 is the result: every DirectInput device that got through the per-device
                // block, XInput or not, in enumeration order.
                List<DeviceEnumeration> list2 = new List<DeviceEnumeration>();
                // All four slots, indexes 0 to 3, are fetched and polled before any IsConnected
                // test, so every connection check below uses state read in this pass.
                XboxController xboxController = XboxController.RetrieveController(0U);
                XboxController xboxController2 = XboxController.RetrieveController(1U);
                XboxController xboxController3 = XboxController.RetrieveController(2U);
                XboxController xboxController4 = XboxController.RetrieveController(3U);
                xboxController.UpdateState();
                xboxController2.UpdateState();
                xboxController3.UpdateState();
                xboxController4.UpdateState();
                // list3 holds only the entries identified as XInput controllers. The same objects
                // are also in list2, so changes made through list3 during pairing show in the
                // returned list.
                List<DeviceEnumeration> list3 = new List<DeviceEnumeration>();
                try
                {
                    // list4 collects the connected slots in player order 1 to 4 and becomes the
                    // new xInputDevicesOrderedByPlayer, so a player number appears in it at most
                    // once.
                    List<DeviceXInput> list4 = new List<DeviceXInput>();
                    if (xboxController.IsConnected)
                    {
                        DeviceXInput deviceXInput = new DeviceXInput();
                        // Battery state and capabilities are refreshed before
                        // BatteryInformationGamepad is read, so the wireless test uses values from
                        // this pass.
                        xboxController.UpdateBatteryState();
                        xboxController.GetCapabilities();
                        XInputBatteryInformation batteryInformationGamepad = xboxController.BatteryInformationGamepad;
                        // Any battery type other than 1 marks the slot wireless. Type 1 leaves
                        // xInputWireless untouched here. The same test is repeated for the other
                        // three slots.
                        if (batteryInformationGamepad.BatteryType != 1)
                        {
                            deviceXInput.xInputWireless = true;
                        }
                        // The player number is the slot index plus one: slot 0 is player 1.
                        deviceXInput.xInputPlayer = 1;
                        deviceXInput.XInputDevice = xboxController;
                        list4.Add(deviceXInput);
                    }
                    else
                    {
                        // A disconnected slot clears its name label at once. Connected slots get
                        // their label text later, and only when mapping is possible.
                        xInputControllerNamePlayerOneLabel.Text = "";
                    }
                    // Slot 1, player 2, goes through the same steps as player 1.
                    if (xboxController2.IsConnected)
                    {
                        DeviceXInput deviceXInput2 = new DeviceXInput();
                        xboxController2.UpdateBatteryState();
                        xboxController2.GetCapabilities();
                        XInputBatteryInformation batteryInformationGamepad2 = xboxController2.BatteryInformationGamepad;
                        if (batteryInformationGamepad2.BatteryType != 1)
                        {
                            deviceXInput2.xInputWireless = true;
                        }
                        deviceXInput2.xInputPlayer = 2;
                        deviceXInput2.XInputDevice = xboxController2;
                        list4.Add(deviceXInput2);
                    }
                    else
                    {
                        // The name label for player 2 is cleared when that slot is empty.
                        xInputControllerNamePlayerTwoLabel.Text = "";
                    }
                    // Slot 2, player 3, goes through the same steps.
                    if (xboxController3.IsConnected)
                    {
                        DeviceXInput deviceXInput3 = new DeviceXInput();
                        xboxController3.UpdateBatteryState();
                        xboxController3.GetCapabilities();
                        XInputBatteryInformation batteryInformationGamepad3 = xboxController3.BatteryInformationGamepad;
                        if (batteryInformationGamepad3.BatteryType != 1)
                        {
                            deviceXInput3.xInputWireless = true;
                        }
                        deviceXInput3.xInputPlayer = 3;
                        deviceXInput3.XInputDevice = xboxController3;
                        list4.Add(deviceXInput3);
                    }
                    else
                    {
                        xInputControllerNamePlayerThreeLabel.Text = "";
                    }
                    // Slot 3, player 4, goes through the same steps.
                    if (xboxController4.IsConnected)
                    {
                        DeviceXInput deviceXInput4 = new DeviceXInput();
                        xboxController4.UpdateBatteryState();
                        xboxController4.GetCapabilities();
                        XInputBatteryInformation batteryInformationGamepad4 = xboxController4.BatteryInformationGamepad;
                        if (batteryInformationGamepad4.BatteryType != 1)
                        {
                            deviceXInput4.xInputWireless = true;
                        }
                        deviceXInput4.xInputPlayer = 4;
                        deviceXInput4.XInputDevice = xboxController4;
                        list4.Add(deviceXInput4);
                    }
                    else
                    {
                        xInputControllerNamePlayerFourLabel.Text = "";
                    }
                    // The controller name, player name and device object from the previous pass
                    // carry over to a slot only when both the player number and the wireless flag
                    // match. A controller that moves between wired and wireless on the same player
                    // starts with no name. On the first call the field is null and nothing carries
                    // over.
                    if (xInputDevicesOrderedByPlayer != null)
                    {
                        foreach (DeviceXInput deviceXInput5 in list4)
                        {
                            foreach (DeviceXInput deviceXInput6 in xInputDevicesOrderedByPlayer)
                            {
                                if (deviceXInput6.xInputPlayer == deviceXInput5.xInputPlayer && deviceXInput6.xInputWireless == deviceXInput5.xInputWireless)
                                {
                                    deviceXInput5.deviceXInputControllerName = deviceXInput6.deviceXInputControllerName;
                                    deviceXInput5.deviceXInputPlayerName = deviceXInput6.deviceXInputPlayerName;
                                    // The slot keeps the controller object stored in the previous
                                    // pass instead of the one fetched at the top of this call.
                                    deviceXInput5.XInputDevice = deviceXInput6.XInputDevice;
                                }
                            }
                        }
                    }
                    // The field is replaced before the DirectInput pass, so the slot split and
                    // pairing later in this call, and the carry-over in the next call, all see
                    // this pass's slots.
                    xInputDevicesOrderedByPlayer = list4;
                    // Without a HID utility the whole DirectInput pass is skipped. list2 and list3
                    // stay empty, every XInput count below is zero, and the method returns an
                    // empty list.
                    if (HidDeviceFactory.getHidUtility() != null)
                    {
                        List<string> list5 = HidDeviceFactory.getHidUtility().getGlobalDevicePathNames();
                        List<string> list6 = new List<string>();
                        // Each HID device path is cut down to a short upper-case instance path.
                        // Example: "\\?\hid#vid_1234&pid_5678&ig_00#7&abc&0&0000#{...}" keeps the
                        // text before "{", drops the first 4 characters and the trailing "#", and
                        // gives "HID\VID_1234&PID_5678&IG_00\7&ABC&0&0000". A path with no "{", or
                        // with fewer than 5 characters before it, throws, and the outer catch then
                        // ends the whole method.
                        foreach (string text in list5)
                        {
                            string str = text.Substring(0, text.IndexOf("{"));
                            string str2 = str.Substring(4, str.Length - 4);
                            str2 = str2.Substring(0, str2.Length - 1);
                            list6.Add(str2.ToUpper().Replace("#", "\\"));
                        }
                        // Counts devices by trimmed instance name in enumeration order. The second
                        // and later devices sharing a name get a " : [n]" suffix and an
                        // identicalOrderId above 1. The counter is shared by every branch below,
                        // so devices with and without HID paths are numbered together.
                        Dictionary<string, int> dictionary = new Dictionary<string, int>();
                        Joystick joystick = null;
                        // The joystick wrapper is bound to the form's window handle. That same
                        // handle is later passed to SetCooperativeLevel for XInput devices.
                        joystick = new Joystick(base.Handle);
                        if (joystick != null)
                        {
                            Microsoft.DirectX.DirectInput.Device[] array = joystick.FindJoystickDevices();
                            if (array != null)
                            {
                                for (int i = 0; i < Enumerable.Count<Microsoft.DirectX.DirectInput.Device>(array); i++)
                                {
                                    // Each device runs in its own try block. A failure while
                                    // reading or acquiring one device drops that device, including
                                    // its partly built entry, and enumeration continues with the
                                    // next one.
                                    try
                                    {
                                        // The trimmed instance name is the counting key and the
                                        // base of every display name. TypeName is used to look up
                                        // HID paths and is stored as vidPid. InstanceGuid and
                                        // DeviceType are kept as strings.
                                        string value = array[i].DeviceInformation.InstanceName.Trim();
                                        int joystickId = array[i].Properties.JoystickId;
                                        string value2 = joystickId.ToString();
                                        string value3 = array[i].Properties.TypeName.ToString();
                                        string value4 = array[i].Caps.DeviceType.ToString();
                                        string value5 = array[i].DeviceInformation.InstanceGuid.ToString().Trim();
                                        if (value != null && value2 != null && value3 != null)
                                        {
                                            DeviceEnumeration deviceEnumeration = new DeviceEnumeration();
                                            // The number of short paths returned for this type
                                            // name picks the branch below: none, one, or several.
                                            List<string> list7 = this.findMatchingJoystickShortPaths(list6, value3);
                                            // Names containing "ATRAK Device" are shown as "Light
                                            // Gun", and only their paths containing "MI_01" are
                                            // kept. Other paths from the same device then take no
                                            // part in the XInput test or the path count.
                                            if (value.Contains("ATRAK Device"))
                                            {
                                                value = value.Replace("ATRAK Device", "Light Gun");
                                                List<string> list8 = new List<string>();
                                                foreach (string text2 in list7)
                                                {
                                                    if (text2.Contains("MI_01"))
                                                    {
                                                        list8.Add(text2);
                                                    }
                                                }
                                                list7 = list8;
                                            }
                                            if (list7.Count > 0)
                                            {
                                                // The OS check runs once per device, before the path
                                                // loop, and only when at least one path matched.
                                                bool flag = this.isWindows7AndOlder();
                                                // The first path containing "IG_" decides the XInput
                                                // identity and stops the loop. Paths without "IG_"
                                                // are passed over. If none has it,
                                                // deviceXInputControllerName stays null and the
                                                // device is handled as plain DirectInput.
                                                foreach (string text3 in list7)
                                                {
                                                    // Known VID/PID pairs map to fixed model names, and
                                                    // every known match clears
                                                    // xInputUnknownWirelessOrWired. This model and the
                                                    // two below it are marked wireless unless
                                                    // isWindows7AndOlder returns true, in which case
                                                    // they are marked wired.
                                                    if (text3.Contains("IG_") && text3.Contains("VID_045E") && text3.Contains("PID_02A1"))
                                                    {
                                                        deviceEnumeration.deviceXInputControllerName = "Xbox 360";
                                                        deviceEnumeration.xInputWireless = true;
                                                        deviceEnumeration.xInputUnknownWirelessOrWired = false;
                                                        if (flag)
                                                        {
                                                            deviceEnumeration.xInputWireless = false;
                                                        }
                                                        break;
                                                    }
                                                    else if (text3.Contains("IG_") && text3.Contains("VID_045E") && text3.Contains("PID_028E"))
                                                    {
                                                        // This model is always marked wired, whatever the OS
                                                        // check returns.
                                                        deviceEnumeration.deviceXInputControllerName = "Xbox 360 (Wired)";
                                                        deviceEnumeration.xInputWireless = false;
                                                        deviceEnumeration.xInputUnknownWirelessOrWired = false;
                                                        break;
                                                    }
                                                    else if (text3.Contains("IG_") && text3.Contains("VID_045E") && text3.Contains("PID_02EA"))
                                                    {
                                                        // Marked wireless, with the same OS override as the
                                                        // first model.
                                                        deviceEnumeration.deviceXInputControllerName = "Xbox One S";
                                                        deviceEnumeration.xInputWireless = true;
                                                        deviceEnumeration.xInputUnknownWirelessOrWired = false;
                                                        if (flag)
                                                        {
                                                            deviceEnumeration.xInputWireless = false;
                                                        }
                                                        break;
                                                    }
                                                    else if (text3.Contains("IG_") && text3.Contains("VID_045E") && text3.Contains("PID_02E3"))
                                                    {
                                                        // Marked wireless, with the same OS override as the
                                                        // first model.
                                                        deviceEnumeration.deviceXInputControllerName = "Xbox One Elite";
                                                        deviceEnumeration.xInputWireless = true;
                                                        deviceEnumeration.xInputUnknownWirelessOrWired = false;
                                                        if (flag)
                                                        {
                                                            deviceEnumeration.xInputWireless = false;
                                                        }
                                                        break;
                                                    }
                                                    else if (text3.Contains("IG_") && text3.Contains("VID_0079") && text3.Contains("PID_18CF"))
                                                    {
                                                        // This model and the next two are always marked
                                                        // wired.
                                                        deviceEnumeration.deviceXInputControllerName = "Mayflash Magic-S";
                                                        deviceEnumeration.xInputWireless = false;
                                                        deviceEnumeration.xInputUnknownWirelessOrWired = false;
                                                        break;
                                                    }
                                                    else if (text3.Contains("IG_") && text3.Contains("VID_0079") && text3.Contains("PID_18D3"))
                                                    {
                                                        deviceEnumeration.deviceXInputControllerName = "Mayflash Magic-NS";
                                                        deviceEnumeration.xInputWireless = false;
                                                        deviceEnumeration.xInputUnknownWirelessOrWired = false;
                                                        break;
                                                    }
                                                    else if (text3.Contains("IG_") && text3.Contains("VID_2F24") && text3.Contains("PID_002E"))
                                                    {
                                                        deviceEnumeration.deviceXInputControllerName = "JYS NS-Adaptor";
                                                        deviceEnumeration.xInputWireless = false;
                                                        deviceEnumeration.xInputUnknownWirelessOrWired = false;
                                                        break;
                                                    }
                                                    else if (text3.Contains("IG_"))
                                                    {
                                                        // An "IG_" path with an unrecognised VID/PID is
                                                        // flagged unknown and marked wired for now. The
                                                        // unknown-model step after enumeration may move it
                                                        // to the wireless or wired side.
                                                        deviceEnumeration.xInputWireless = false;
                                                        deviceEnumeration.xInputUnknownWirelessOrWired = true;
                                                        try
                                                        {
                                                            // Takes 17 characters starting at "VID_", the length
                                                            // of "VID_xxxx&PID_yyyy", and strips the prefixes.
                                                            // Example: "HID\VID_1234&PID_5678&IG_00\..." gives
                                                            // "XInput 1234_5678". If "VID_" is missing (index
                                                            // -1) or fewer than 17 characters follow it,
                                                            // Substring throws and the name becomes "Controller
                                                            // Unknown".
                                                            int num = text3.IndexOf("VID_");
                                                            deviceEnumeration.deviceXInputControllerName = "XInput " + text3.Substring(num, 17).Replace("VID_", "").Replace("PID_", "").Replace("&", "_");
                                                        }
                                                        catch (Exception)
                                                        {
                                                            deviceEnumeration.deviceXInputControllerName = "Controller Unknown";
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                            // No HID path matched, so the device cannot be XInput.
                                            // Its type name is stored as the instance path, and
                                            // its combined name gets " (Bluetooth)" appended.
                                            if (list7.Count == 0)
                                            {
                                                deviceEnumeration.deviceInstancePath = value3;
                                                // Naming example: three devices named "Gamepad"
                                                // become "Gamepad", "Gamepad : [2]" and "Gamepad :
                                                // [3]", with identicalOrderId 1, 2 and 3.
                                                if (!dictionary.ContainsKey(value))
                                                {
                                                    dictionary.Add(value, 1);
                                                }
                                                else
                                                {
                                                    dictionary[value]++;
                                                }
                                                // deviceOriginalName keeps the name without the " :
                                                // [n]" suffix, after any "Light Gun" rename.
                                                deviceEnumeration.deviceOriginalName = value;
                                                if (dictionary[value] > 1)
                                                {
                                                    deviceEnumeration.deviceName = string.Concat(new object[]
                                                    {
                                                        value,
                                                        " : [",
                                                        dictionary[value],
                                                        "]"
                                                    });
                                                    deviceEnumeration.identicalOrderId = dictionary[value];
                                                }
                                                else
                                                {
                                                    deviceEnumeration.deviceName = value;
                                                    deviceEnumeration.identicalOrderId = 1;
                                                }
                                                deviceEnumeration.deviceCombinedName = deviceEnumeration.deviceName + " (Bluetooth)";
                                            }
                                            else
                                            {
                                                // A single path goes into deviceInstancePath.
                                                // Several paths are copied into
                                                // multipleDeviceInstancePath, and deviceInstancePath
                                                // is left unset.
                                                if (list7.Count == 1)
                                                {
                                                    deviceEnumeration.deviceInstancePath = list7[0];
                                                    if (!dictionary.ContainsKey(value))
                                                    {
                                                        dictionary.Add(value, 1);
                                                    }
                                                    else
                                                    {
                                                        dictionary[value]++;
                                                    }
                                                }
                                                else if (list7.Count > 1)
                                                {
                                                    deviceEnumeration.multipleDeviceInstancePath = new List<string>();
                                                    foreach (string text4 in list7)
                                                    {
                                                        deviceEnumeration.multipleDeviceInstancePath.Add(text4);
                                                    }
                                                    if (!dictionary.ContainsKey(value))
                                                    {
                                                        dictionary.Add(value, 1);
                                                    }
                                                    else
                                                    {
                                                        dictionary[value]++;
                                                    }
                                                }
                                                deviceEnumeration.deviceOriginalName = value;
                                                // A device with paths but no XInput name gets the
                                                // numbered deviceName. This block sets no
                                                // deviceCombinedName for it, and it is not added to
                                                // list3.
                                                if (deviceEnumeration.deviceXInputControllerName == null)
                                                {
                                                    if (dictionary[value] > 1)
                                                    {
                                                        deviceEnumeration.deviceName = string.Concat(new object[]
                                                        {
                                                            value,
                                                            " : [",
                                                            dictionary[value],
                                                            "]"
                                                        });
                                                        deviceEnumeration.identicalOrderId = dictionary[value];
                                                    }
                                                    else
                                                    {
                                                        deviceEnumeration.deviceName = value;
                                                        deviceEnumeration.identicalOrderId = 1;
                                                    }
                                                }
                                                else
                                                {
                                                    // An XInput-identified device is opened
                                                    // non-exclusively and in background mode, given the
                                                    // joystick data format, acquired, and kept in
                                                    // directXDevice. If any of these calls throws, the
                                                    // per-device catch drops the entry, but the name
                                                    // counter has already advanced, so the next device
                                                    // with that name still takes the following number.
                                                    array[i].SetCooperativeLevel(base.Handle, CooperativeLevelFlags.NonExclusive | CooperativeLevelFlags.Background);
                                                    array[i].SetDataFormat(DeviceDataFormat.Joystick);
                                                    array[i].Acquire();
                                                    deviceEnumeration.directXDevice = array[i];
                                                    if (dictionary[value] > 1)
                                                    {
                                                        deviceEnumeration.deviceName = string.Concat(new object[]
                                                        {
                                                            value,
                                                            " : [",
                                                            dictionary[value],
                                                            "]"
                                                        });
                                                        // The combined name ends in " (XInput)". Pairing
                                                        // below may replace it with one that carries the
                                                        // player number.
                                                        deviceEnumeration.deviceCombinedName = string.Concat(new object[]
                                                        {
                                                            value,
                                                            " : [",
                                                            dictionary[value],
                                                            "] (XInput)"
                                                        });
                                                        // identicalOrderId is what the pairing step compares
                                                        // against the values from
                                                        // adjustDInputPlayerEnumeration.
                                                        deviceEnumeration.identicalOrderId = dictionary[value];
                                                    }
                                                    else
                                                    {
                                                        deviceEnumeration.deviceName = value;
                                                        deviceEnumeration.deviceCombinedName = value + " (XInput)";
                                                        deviceEnumeration.identicalOrderId = 1;
                                                    }
                                                    list3.Add(deviceEnumeration);
                                                }
                                            }
                                            // These four fields are set on every entry, whichever
                                            // branch built it.
                                            deviceEnumeration.stickId = value2;
                                            deviceEnumeration.deviceType = value4;
                                            deviceEnumeration.vidPid = value3;
                                            deviceEnumeration.instanceGuid = value5;
                                            list2.Add(deviceEnumeration);
                                            list.Add(deviceEnumeration.deviceName);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                    }
                    // Tallies the XInput-identified entries. list9 gets distinct wired model
                    // names, list10 distinct wireless ones, list11 distinct unknown ones, and num2
                    // counts every XInput entry, duplicates of one model included.
                    List<string> list9 = new List<string>();
                    List<string> list10 = new List<string>();
                    List<string> list11 = new List<string>();
                    int num2 = 0;
                    foreach (DeviceEnumeration deviceEnumeration2 in list2)
                    {
                        if (deviceEnumeration2.deviceXInputControllerName != null)
                        {
                            num2++;
                            if (deviceEnumeration2.xInputUnknownWirelessOrWired)
                            {
                                if (!list11.Contains(deviceEnumeration2.deviceXInputControllerName))
                                {
                                    list11.Add(deviceEnumeration2.deviceXInputControllerName);
                                }
                            }
                            else if (deviceEnumeration2.xInputWireless)
                            {
                                if (!list10.Contains(deviceEnumeration2.deviceXInputControllerName))
                                {
                                    list10.Add(deviceEnumeration2.deviceXInputControllerName);
                                }
                            }
                            else if (!list9.Contains(deviceEnumeration2.deviceXInputControllerName))
                            {
                                list9.Add(deviceEnumeration2.deviceXInputControllerName);
                            }
                        }
                    }
                    // num3 is the number of distinct wireless models minus one, floored at 0,
                    // which is the number of extra models beyond the first. Example: wireless
                    // names {"Xbox 360", "Xbox One S"} give num3 = 1, which turns the wireless
                    // count label red and blocks mapping.
                    int num3 = Enumerable.Count<string>(list10) - 1;
                    if (num3 < 0)
                    {
                        num3 = 0;
                    }
                    // num4 applies the same rule to wired models. One model, or none, gives 0.
                    int num4 = Enumerable.Count<string>(list9) - 1;
                    if (num4 < 0)
                    {
                        num4 = 0;
                    }
                    // Splits the XInput slots by their battery-based wireless flag: list12 holds
                    // wireless slots and list13 wired ones, each in player order.
                    List<DeviceXInput> list12 = new List<DeviceXInput>();
                    List<DeviceXInput> list13 = new List<DeviceXInput>();
                    foreach (DeviceXInput deviceXInput7 in xInputDevicesOrderedByPlayer)
                    {
                        if (deviceXInput7.xInputWireless)
                        {
                            list12.Add(deviceXInput7);
                        }
                        else
                        {
                            list13.Add(deviceXInput7);
                        }
                    }
                    // list14 and list15 hold the XInput entries already known to be wireless or
                    // wired. Unknown entries go into neither list.
                    List<DeviceEnumeration> list14 = new List<DeviceEnumeration>();
                    List<DeviceEnumeration> list15 = new List<DeviceEnumeration>();
                    foreach (DeviceEnumeration deviceEnumeration3 in list3)
                    {
                        if (!deviceEnumeration3.xInputUnknownWirelessOrWired && deviceEnumeration3.xInputWireless)
                        {
                            list14.Add(deviceEnumeration3);
                        }
                        else if (!deviceEnumeration3.xInputUnknownWirelessOrWired && !deviceEnumeration3.xInputWireless)
                        {
                            list15.Add(deviceEnumeration3);
                        }
                    }
                    // With exactly one unknown model and at most four XInput entries, all unknown
                    // entries are moved to whichever side has a mismatch between slot count and
                    // known-entry count, wireless checked first. Example: two wireless slots, one
                    // known wireless entry and one unknown entry give 2 != 1, so the unknown entry
                    // becomes wireless.
                    if (Enumerable.Count<string>(list11) == 1 && num2 <= 4)
                    {
                        if (list12.Count != list14.Count)
                        {
                            foreach (DeviceEnumeration deviceEnumeration4 in list3)
                            {
                                if (deviceEnumeration4.xInputUnknownWirelessOrWired)
                                {
                                    deviceEnumeration4.xInputUnknownWirelessOrWired = false;
                                    deviceEnumeration4.xInputWireless = true;
                                    if (!list10.Contains(deviceEnumeration4.deviceXInputControllerName))
                                    {
                                        list10.Add(deviceEnumeration4.deviceXInputControllerName);
                                        // num3 is recomputed so that the moved model counts toward
                                        // the one-model-per-side rule. If it differs from the
                                        // wireless model already there, num3 becomes 1 and mapping
                                        // is blocked.
                                        num3 = Enumerable.Count<string>(list10) - 1;
                                    }
                                }
                            }
                        }
                        else if (list13.Count != list15.Count)
                        {
                            foreach (DeviceEnumeration deviceEnumeration5 in list3)
                            {
                                if (deviceEnumeration5.xInputUnknownWirelessOrWired)
                                {
                                    deviceEnumeration5.xInputUnknownWirelessOrWired = false;
                                    deviceEnumeration5.xInputWireless = false;
                                    if (!list9.Contains(deviceEnumeration5.deviceXInputControllerName))
                                    {
                                        list9.Add(deviceEnumeration5.deviceXInputControllerName);
                                        // The same recount for the wired side when unknown entries
                                        // were moved there.
                                        num4 = Enumerable.Count<string>(list9) - 1;
                                    }
                                }
                            }
                        }
                    }
                    // The unknown box shows distinct unknown models minus one. list11 is not
                    // emptied when its entries are moved, so a single moved model still shows as 0
                    // here.
                    if (Enumerable.Count<string>(list11) > 0)
                    {
                        this.UniqueUnknownXInputTextBox.Text = (Enumerable.Count<string>(list11) - 1).ToString();
                    }
                    else
                    {
                        this.UniqueUnknownXInputTextBox.Text = "0";
                    }
                    // Boxes show extra models beyond the first, not total models: one wireless
                    // model shows 0.
                    this.UniqueWirelessXInputTextBox.Text = num3.ToString();
                    this.UniqueWiredXInputTextBox.Text = num4.ToString();
                    this.totalXInputTextBox.Text = num2.ToString();
                    // flag2 starts true and is cleared by any conflict below: more than one
                    // distinct wireless model, more than one wired, more than one unknown, or more
                    // XInput entries than the four slots polled above. Each conflict paints its
                    // label red; labels without a conflict return to light gray.
                    bool flag2 = true;
                    if (num3 > 0)
                    {
                        this.UniqueWirelessXInputCountLabel.BackColor = Color.Red;
                        flag2 = false;
                    }
                    else
                    {
                        this.UniqueWirelessXInputCountLabel.BackColor = Color.LightGray;
                    }
                    if (num4 > 0)
                    {
                        this.UniqueWiredXInputCountLabel.BackColor = Color.Red;
                        flag2 = false;
                    }
                    else
                    {
                        this.UniqueWiredXInputCountLabel.BackColor = Color.LightGray;
                    }
                    if (Enumerable.Count<string>(list11) > 1)
                    {
                        this.UniqueUnknownXInputCountLabel.BackColor = Color.Red;
                        flag2 = false;
                    }
                    else
                    {
                        this.UniqueUnknownXInputCountLabel.BackColor = Color.LightGray;
                    }
                    if (num2 > 4)
                    {
                        this.totalXInputCountLabel.BackColor = Color.Red;
                        flag2 = false;
                    }
                    else
                    {
                        this.totalXInputCountLabel.BackColor = Color.LightGray;
                    }
                    if (flag2)
                    {
                        // num5 and num6 count the players covered by the stored wireless and wired
                        // mappings. Each is 0 when that mapping has no XInputName.
                        int num5 = 0;
                        int num6 = 0;
                        if (xInputWirelessPlayerEnumeration.XInputName != null)
                        {
                            num5 = xInputWirelessPlayerEnumeration.dInputPlayerEnumeration.Count;
                        }
                        if (xInputWiredPlayerEnumeration.XInputName != null)
                        {
                            num6 = xInputWiredPlayerEnumeration.dInputPlayerEnumeration.Count;
                        }
                        // The branches are tried in order: nothing connected; nothing mapped yet;
                        // more connected slots than mapped players on either side; a stored model
                        // name that differs from the connected model; and otherwise mapped and
                        // current.
                        if (num2 == 0)
                        {
                            // The button is disabled because there is nothing to map, and only the
                            // total box turns yellow.
                            this.XInputMapAllControllersButton.Enabled = false;
                            this.XInputMapAllControllersButton.Text = "Connect XInput Controllers";
                            this.XInputMapAllControllersButton.BackColor = Color.Yellow;
                            this.MappedWirelessXIputCountTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.MappedWirelessXIputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.MappedWiredXIputCountTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.MappedWiredXIputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.totalXInputTextBox.BackColor = Color.Yellow;
                        }
                        else if (num5 == 0 && num6 == 0)
                        {
                            // Controllers are present but neither mapping exists, so full mapping
                            // is offered and every box keeps the window colour.
                            this.XInputMapAllControllersButton.Enabled = true;
                            this.XInputMapAllControllersButton.Text = "Map All XInput Controllers";
                            this.XInputMapAllControllersButton.BackColor = Color.YellowGreen;
                            this.MappedWirelessXIputCountTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.MappedWirelessXIputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.MappedWiredXIputCountTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.MappedWiredXIputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.totalXInputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                        }
                        else if (list12.Count > num5 || list13.Count > num6)
                        {
                            // More connected slots than mapped players on either side. Remapping
                            // is requested and flag2 is cleared, so the pairing and per-player
                            // updates below are skipped, and every player shows "Not Mapped".
                            this.XInputMapAllControllersButton.Enabled = true;
                            this.XInputMapAllControllersButton.Text = "Remapping XInput is Required";
                            this.XInputMapAllControllersButton.BackColor = Color.Yellow;
                            this.totalXInputTextBox.BackColor = Color.Yellow;
                            flag2 = false;
                            // Only the side whose slot count exceeds its mapping turns yellow. The
                            // other side keeps the window colour.
                            if (list12.Count > num5)
                            {
                                this.MappedWirelessXIputCountTextBox.BackColor = Color.Yellow;
                                this.MappedWirelessXIputTextBox.BackColor = Color.Yellow;
                            }
                            else
                            {
                                this.MappedWirelessXIputCountTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                                this.MappedWirelessXIputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            }
                            if (list13.Count > num6)
                            {
                                this.MappedWiredXIputCountTextBox.BackColor = Color.Yellow;
                                this.MappedWiredXIputTextBox.BackColor = Color.Yellow;
                            }
                            else
                            {
                                this.MappedWiredXIputCountTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                                this.MappedWiredXIputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            }
                        }
                        else if ((list10.Count > 0 && xInputWirelessPlayerEnumeration.XInputName != null && xInputWirelessPlayerEnumeration.XInputName != list10[0]) || (list9.Count > 0 && xInputWiredPlayerEnumeration.XInputName != null && xInputWiredPlayerEnumeration.XInputName != list9[0]))
                        {
                            // A stored mapping names a model other than list10[0] or list9[0], the
                            // only distinct model left on that side after the checks above.
                            // Remapping is requested, but flag2 stays true, so pairing still runs
                            // and mismatched player names turn yellow further down.
                            this.XInputMapAllControllersButton.Enabled = true;
                            this.XInputMapAllControllersButton.Text = "Remapping XInput is Required";
                            this.XInputMapAllControllersButton.BackColor = Color.Yellow;
                            this.totalXInputTextBox.BackColor = Color.Yellow;
                            flag2 = true;
                            if (list10.Count > 0 && xInputWirelessPlayerEnumeration.XInputName != null && xInputWirelessPlayerEnumeration.XInputName != list10[0])
                            {
                                this.MappedWirelessXIputCountTextBox.BackColor = Color.Yellow;
                                this.MappedWirelessXIputTextBox.BackColor = Color.Yellow;
                            }
                            else
                            {
                                this.MappedWirelessXIputCountTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                                this.MappedWirelessXIputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            }
                            if (list9.Count > 0 && xInputWiredPlayerEnumeration.XInputName != null && xInputWiredPlayerEnumeration.XInputName != list9[0])
                            {
                                this.MappedWiredXIputCountTextBox.BackColor = Color.Yellow;
                                this.MappedWiredXIputTextBox.BackColor = Color.Yellow;
                            }
                            else
                            {
                                this.MappedWiredXIputCountTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                                this.MappedWiredXIputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            }
                        }
                        else
                        {
                            // Counts and model names match the stored mappings, so the button
                            // stays in its normal state.
                            this.XInputMapAllControllersButton.Enabled = true;
                            this.XInputMapAllControllersButton.Text = "Map All XInput Controllers";
                            this.XInputMapAllControllersButton.BackColor = Color.YellowGreen;
                            this.MappedWirelessXIputCountTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.MappedWirelessXIputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.MappedWiredXIputCountTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.MappedWiredXIputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                            this.totalXInputTextBox.BackColor = Color.FromArgb(SystemColors.Window.ToArgb());
                        }
                    }
                    else
                    {
                        // A conflict was found above. Mapping is disabled, CancelMapping is called
                        // on mapAllXInputControllers, and flag2 stays false for every step below.
                        this.XInputMapAllControllersButton.Enabled = false;
                        this.XInputMapAllControllersButton.Text = "Mapping XInput Is Not Possible";
                        this.XInputMapAllControllersButton.BackColor = Color.Red;
                        mapAllXInputControllers.CancelMapping();
                    }
                    // The mapped-name boxes and the pairing need both stored mappings and both
                    // player lists. Otherwise all four boxes show "Not Mapped" and every name
                    // label is cleared.
                    if (xInputWirelessPlayerEnumeration != null && xInputWiredPlayerEnumeration != null && xInputWirelessPlayerEnumeration.dInputPlayerEnumeration != null && xInputWiredPlayerEnumeration.dInputPlayerEnumeration != null)
                    {
                        if (xInputWirelessPlayerEnumeration.XInputName != null)
                        {
                            this.MappedWirelessXIputTextBox.Text = xInputWirelessPlayerEnumeration.XInputName;
                            // The count box shows how many players the stored wireless mapping
                            // covers.
                            this.MappedWirelessXIputCountTextBox.Text = xInputWirelessPlayerEnumeration.dInputPlayerEnumeration.Count.ToString();
                        }
                        else
                        {
                            this.MappedWirelessXIputTextBox.Text = "Not Mapped";
                            this.MappedWirelessXIputCountTextBox.Text = "0";
                        }
                        if (xInputWiredPlayerEnumeration.XInputName != null)
                        {
                            this.MappedWiredXIputTextBox.Text = xInputWiredPlayerEnumeration.XInputName;
                            this.MappedWiredXIputCountTextBox.Text = xInputWiredPlayerEnumeration.dInputPlayerEnumeration.Count.ToString();
                        }
                        else
                        {
                            this.MappedWiredXIputTextBox.Text = "Not Mapped";
                            this.MappedWiredXIputCountTextBox.Text = "0";
                        }
                        // Pairing runs only when flag2 survived both the conflict checks and the
                        // slot-count check.
                        if (flag2)
                        {
                            int num7 = 0;
                            int num8 = 0;
                            // index is the total number of mapped players across both mappings,
                            // and it is passed unchanged to both adjust calls.
                            int index = xInputWirelessPlayerEnumeration.dInputPlayerEnumeration.Count + xInputWiredPlayerEnumeration.dInputPlayerEnumeration.Count;
                            // Each call returns identicalOrderId values for one side, used in slot
                            // order: list16[k] picks the entry for the k-th slot in list12, and
                            // list17[k] for the k-th slot in list13.
                            List<int> list16 = this.adjustDInputPlayerEnumeration(xInputWirelessPlayerEnumeration, list12, xInputDevicesOrderedByPlayer, index);
                            List<int> list17 = this.adjustDInputPlayerEnumeration(xInputWiredPlayerEnumeration, list13, xInputDevicesOrderedByPlayer, index);
                            if (list16.Count > 0)
                            {
                                // Each wireless slot is linked both ways to the first
                                // known-wireless XInput entry whose identicalOrderId equals list16
                                // at that slot's position. num7 advances even when no entry
                                // matches. If list16 is shorter than list12, the index throws and
                                // the outer catch ends the method.
                                foreach (DeviceXInput deviceXInput8 in list12)
                                {
                                    foreach (DeviceEnumeration deviceEnumeration6 in list3)
                                    {
                                        if (!deviceEnumeration6.xInputUnknownWirelessOrWired && deviceEnumeration6.xInputWireless && deviceEnumeration6.identicalOrderId == list16[num7])
                                        {
                                            deviceXInput8.deviceXInputControllerName = deviceEnumeration6.deviceXInputControllerName;
                                            // Example: a player-3 slot paired with "Gamepad : [2]"
                                            // gives the entry "Controller (XInput) : [Player 3]"
                                            // as player name and "Gamepad : [2] (XInput Player 3)"
                                            // as combined name.
                                            deviceEnumeration6.deviceXInputPlayerName = "Controller (XInput) : [Player " + deviceXInput8.xInputPlayer + "]";
                                            deviceEnumeration6.deviceCombinedName = string.Concat(new object[]
                                            {
                                                deviceEnumeration6.deviceName,
                                                " (XInput Player ",
                                                deviceXInput8.xInputPlayer,
                                                ")"
                                            });
                                            deviceXInput8.deviceXInputPlayerName = deviceEnumeration6.deviceXInputPlayerName;
                                            // The entry records the player number, and the slot
                                            // takes the entry's model name, which the label steps
                                            // below read.
                                            deviceEnumeration6.xInputPlayer = deviceXInput8.xInputPlayer;
                                            break;
                                        }
                                    }
                                    num7++;
                                }
                            }
                            if (list17.Count > 0)
                            {
                                // Wired slots are paired the same way, using list17 and the num8
                                // position, against known-wired XInput entries.
                                foreach (DeviceXInput deviceXInput9 in list13)
                                {
                                    foreach (DeviceEnumeration deviceEnumeration7 in list3)
                                    {
                                        if (!deviceEnumeration7.xInputUnknownWirelessOrWired && !deviceEnumeration7.xInputWireless && deviceEnumeration7.identicalOrderId == list17[num8])
                                        {
                                            deviceXInput9.deviceXInputControllerName = deviceEnumeration7.deviceXInputControllerName;
                                            deviceEnumeration7.deviceXInputPlayerName = "Controller (XInput) : [Player " + deviceXInput9.xInputPlayer + "]";
                                            deviceEnumeration7.deviceCombinedName = string.Concat(new object[]
                                            {
                                                deviceEnumeration7.deviceName,
                                                " (XInput Player ",
                                                deviceXInput9.xInputPlayer,
                                                ")"
                                            });
                                            deviceXInput9.deviceXInputPlayerName = deviceEnumeration7.deviceXInputPlayerName;
                                            deviceEnumeration7.xInputPlayer = deviceXInput9.xInputPlayer;
                                            break;
                                        }
                                    }
                                    num8++;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without both stored mappings, the mapped boxes read "Not Mapped" and
                        // every player name label is cleared.
                        this.MappedWirelessXIputTextBox.Text = "Not Mapped";
                        this.MappedWirelessXIputCountTextBox.Text = "0";
                        this.MappedWiredXIputTextBox.Text = "Not Mapped";
                        this.MappedWiredXIputCountTextBox.Text = "0";
                        this.xInputControllerNamePlayerOneLabel.Text = "";
                        this.xInputControllerNamePlayerTwoLabel.Text = "";
                        this.xInputControllerNamePlayerThreeLabel.Text = "";
                        this.xInputControllerNamePlayerFourLabel.Text = "";
                    }
                    // Mapped labels are blanked first, so a player with no connected slot stays
                    // blank. A slot with a controller name, from pairing or carried over from the
                    // previous pass, shows that name and a green "Mapped"; otherwise it shows a
                    // red "Not Mapped".
                    if (flag2)
                    {
                        this.mappedPlayerOneLabel.Text = "";
                        this.mappedPlayerTwoLabel.Text = "";
                        this.mappedPlayerThreeLabel.Text = "";
                        this.mappedPlayerFourLabel.Text = "";
                        foreach (DeviceXInput deviceXInput10 in list12)
                        {
                            if (deviceXInput10.xInputPlayer == 1)
                            {
                                if (deviceXInput10.deviceXInputControllerName != null)
                                {
                                    this.xInputControllerNamePlayerOneLabel.Text = deviceXInput10.deviceXInputControllerName;
                                    this.mappedPlayerOneLabel.ForeColor = Color.Green;
                                    this.mappedPlayerOneLabel.Text = "Mapped";
                                }
                                else
                                {
                                    this.mappedPlayerOneLabel.ForeColor = Color.Red;
                                    this.mappedPlayerOneLabel.Text = "Not Mapped";
                                }
                            }
                            else if (deviceXInput10.xInputPlayer == 2)
                            {
                                if (deviceXInput10.deviceXInputControllerName != null)
                                {
                                    this.xInputControllerNamePlayerTwoLabel.Text = deviceXInput10.deviceXInputControllerName;
                                    this.mappedPlayerTwoLabel.ForeColor = Color.Green;
                                    this.mappedPlayerTwoLabel.Text = "Mapped";
                                }
                                else
                                {
                                    this.mappedPlayerTwoLabel.ForeColor = Color.Red;
                                    this.mappedPlayerTwoLabel.Text = "Not Mapped";
                                }
                            }
                            else if (deviceXInput10.xInputPlayer == 3)
                            {
                                if (deviceXInput10.deviceXInputControllerName != null)
                                {
                                    this.xInputControllerNamePlayerThreeLabel.Text = deviceXInput10.deviceXInputControllerName;
                                    this.mappedPlayerThreeLabel.ForeColor = Color.Green;
                                    this.mappedPlayerThreeLabel.Text = "Mapped";
                                }
                                else
                                {
                                    this.mappedPlayerThreeLabel.ForeColor = Color.Red;
                                    this.mappedPlayerThreeLabel.Text = "Not Mapped";
                                }
                            }
                            else if (deviceXInput10.xInputPlayer == 4)
                            {
                                if (deviceXInput10.deviceXInputControllerName != null)
                                {
                                    this.xInputControllerNamePlayerFourLabel.Text = deviceXInput10.deviceXInputControllerName;
                                    this.mappedPlayerFourLabel.ForeColor = Color.Green;
                                    this.mappedPlayerFourLabel.Text = "Mapped";
                                }
                                else
                                {
                                    this.mappedPlayerFourLabel.ForeColor = Color.Red;
                                    this.mappedPlayerFourLabel.Text = "Not Mapped";
                                }
                            }
                        }
                        // Wired slots get the same per-player update. Player numbers are unique
                        // across both lists, so this loop never overwrites a player set by the
                        // wireless loop.
                        foreach (DeviceXInput deviceXInput11 in list13)
                        {
                            if (deviceXInput11.xInputPlayer == 1)
                            {
                                if (deviceXInput11.deviceXInputControllerName != null)
                                {
                                    this.xInputControllerNamePlayerOneLabel.Text = deviceXInput11.deviceXInputControllerName;
                                    this.mappedPlayerOneLabel.ForeColor = Color.Green;
                                    this.mappedPlayerOneLabel.Text = "Mapped";
                                }
                                else
                                {
                                    this.mappedPlayerOneLabel.ForeColor = Color.Red;
                                    this.mappedPlayerOneLabel.Text = "Not Mapped";
                                }
                            }
                            else if (deviceXInput11.xInputPlayer == 2)
                            {
                                if (deviceXInput11.deviceXInputControllerName != null)
                                {
                                    this.xInputControllerNamePlayerTwoLabel.Text = deviceXInput11.deviceXInputControllerName;
                                    this.mappedPlayerTwoLabel.ForeColor = Color.Green;
                                    this.mappedPlayerTwoLabel.Text = "Mapped";
                                }
                                else
                                {
                                    this.mappedPlayerTwoLabel.ForeColor = Color.Red;
                                    this.mappedPlayerTwoLabel.Text = "Not Mapped";
                                }
                            }
                            else if (deviceXInput11.xInputPlayer == 3)
                            {
                                if (deviceXInput11.deviceXInputControllerName != null)
                                {
                                    this.xInputControllerNamePlayerThreeLabel.Text = deviceXInput11.deviceXInputControllerName;
                                    this.mappedPlayerThreeLabel.ForeColor = Color.Green;
                                    this.mappedPlayerThreeLabel.Text = "Mapped";
                                }
                                else
                                {
                                    this.mappedPlayerThreeLabel.ForeColor = Color.Red;
                                    this.mappedPlayerThreeLabel.Text = "Not Mapped";
                                }
                            }
                            else if (deviceXInput11.xInputPlayer == 4)
                            {
                                if (deviceXInput11.deviceXInputControllerName != null)
                                {
                                    this.xInputControllerNamePlayerFourLabel.Text = deviceXInput11.deviceXInputControllerName;
                                    this.mappedPlayerFourLabel.ForeColor = Color.Green;
                                    this.mappedPlayerFourLabel.Text = "Mapped";
                                }
                                else
                                {
                                    this.mappedPlayerFourLabel.ForeColor = Color.Red;
                                    this.mappedPlayerFourLabel.Text = "Not Mapped";
                                }
                            }
                        }
                    }
                    else
                    {
                        // After a conflict or a required remap, every player shows a red "Not
                        // Mapped" and every name label is cleared.
                        this.xInputControllerNamePlayerOneLabel.Text = "";
                        this.xInputControllerNamePlayerTwoLabel.Text = "";
                        this.xInputControllerNamePlayerThreeLabel.Text = "";
                        this.xInputControllerNamePlayerFourLabel.Text = "";
                        this.mappedPlayerOneLabel.ForeColor = Color.Red;
                        this.mappedPlayerTwoLabel.ForeColor = Color.Red;
                        this.mappedPlayerThreeLabel.ForeColor = Color.Red;
                        this.mappedPlayerFourLabel.ForeColor = Color.Red;
                        this.mappedPlayerOneLabel.Text = "Not Mapped";
                        this.mappedPlayerTwoLabel.Text = "Not Mapped";
                        this.mappedPlayerThreeLabel.Text = "Not Mapped";
                        this.mappedPlayerFourLabel.Text = "Not Mapped";
                    }
                    // Name colours reset to black. A slot turns yellow when its controller name
                    // differs from its side's stored model name, for example a wireless slot named
                    // "Xbox One S" while the wireless mapping is "Xbox 360". A slot with a null
                    // name also turns yellow when the stored name is non-null.
                    if (flag2)
                    {
                        this.xInputControllerNamePlayerOneLabel.ForeColor = Color.Black;
                        this.xInputControllerNamePlayerTwoLabel.ForeColor = Color.Black;
                        this.xInputControllerNamePlayerThreeLabel.ForeColor = Color.Black;
                        this.xInputControllerNamePlayerFourLabel.ForeColor = Color.Black;
                        foreach (DeviceXInput deviceXInput12 in list12)
                        {
                            if (deviceXInput12.deviceXInputControllerName != xInputWirelessPlayerEnumeration.XInputName)
                            {
                                if (deviceXInput12.xInputPlayer == 1)
                                {
                                    this.xInputControllerNamePlayerOneLabel.ForeColor = Color.Yellow;
                                }
                                else if (deviceXInput12.xInputPlayer == 2)
                                {
                                    this.xInputControllerNamePlayerTwoLabel.ForeColor = Color.Yellow;
                                }
                                else if (deviceXInput12.xInputPlayer == 3)
                                {
                                    this.xInputControllerNamePlayerThreeLabel.ForeColor = Color.Yellow;
                                }
                                else if (deviceXInput12.xInputPlayer == 4)
                                {
                                    this.xInputControllerNamePlayerFourLabel.ForeColor = Color.Yellow;
                                }
                            }
                        }
                        // The same colour check for wired slots, against the wired mapping's name.
                        foreach (DeviceXInput deviceXInput13 in list13)
                        {
                            if (deviceXInput13.deviceXInputControllerName != xInputWiredPlayerEnumeration.XInputName)
                            {
                                if (deviceXInput13.xInputPlayer == 1)
                                {
                                    this.xInputControllerNamePlayerOneLabel.ForeColor = Color.Yellow;
                                }
                                else if (deviceXInput13.xInputPlayer == 2)
                                {
                                    this.xInputControllerNamePlayerTwoLabel.ForeColor = Color.Yellow;
                                }
                                else if (deviceXInput13.xInputPlayer == 3)
                                {
                                    this.xInputControllerNamePlayerThreeLabel.ForeColor = Color.Yellow;
                                }
                                else if (deviceXInput13.xInputPlayer == 4)
                                {
                                    this.xInputControllerNamePlayerFourLabel.ForeColor = Color.Yellow;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Returned after the catch as well, so when an exception ends the work early,
                // list2 still holds the devices added before it.
                return list2;
            }
        }
    }
}
