using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// Registers for raw keyboard and mouse input, and joystick input when a Joystick is given,
    /// then maps each raw device handle to a KeyPressEvent that it fills in and raises for every
    /// WM_INPUT message.
    /// </summary>
    public class RawDevices
    {


        public int NumberOfDevices { get; private set; }
        public bool CaptureOnlyIfTopMostWindow { get; set; } // Stop capturing if another form is on top.

        public delegate void DeviceEventHandler(object sender, InputEventArg e);

        public event DeviceEventHandler KeyPressed;
        public event DeviceEventHandler MouseMoved;
        /// <summary>
        /// Keyed by raw input device handle. Entry IntPtr.Zero is the synthetic "Global Keyboard"
        /// added by EnumerateDevices. The KeyPressEvent objects are reused and changed on every
        /// message, never cloned.
        /// </summary>
        private readonly Dictionary<IntPtr, KeyPressEvent> _deviceList=new Dictionary<IntPtr,KeyPressEvent>();
        private readonly object _padLock = new object();
        private List<DeviceEnumeration> mouseEnumerationList = new List<DeviceEnumeration>();
        private List<DeviceEnumeration> joystickEnumerationList = new List<DeviceEnumeration>();

        /// <summary>
        /// Holds the last RAWINPUT read. ProcessRawInput checks its header.wParam for the
        /// foreground test before the new data is read into it, so that test sees the previous
        /// message.
        /// </summary>
        private InputData _rawBuffer;
        private Joystick jst = null;

        private int HIDP_STATUS_SUCCESS=0x00110000;
        private int HIDP_STATUS_INVALID_PREPARSED_DATA=unchecked((Int32)0xC0110001);
        private int HIDP_STATUS_INVALID_REPORT_TYPE=unchecked((Int32)0xC0110002);
        private int HIDP_STATUS_INVALID_REPORT_LENGTH=unchecked((Int32)0xC0110003);
        private int HIDP_STATUS_USAGE_NOT_FOUND=unchecked((Int32)0xC0110004);
        private int HIDP_STATUS_BUFFER_TOO_SMALL=unchecked((Int32)0xC0110007);
        private int HIDP_STATUS_INCOMPATIBLE_REPORT_ID=unchecked((Int32)0xC011000A);
        private int HIDP_STATUS_REPORT_DOES_NOT_EXIST=unchecked((Int32)0xC0110010);

        private const int RI_MOUSE_BUTTON_1_DOWN = 0x0001;
        private const int RI_MOUSE_BUTTON_1_UP = 0x0002;
        private const int RI_MOUSE_BUTTON_2_DOWN = 0x0004;
        private const int RI_MOUSE_BUTTON_2_UP = 0x0008;
        private const int RI_MOUSE_BUTTON_3_DOWN = 0x0010;
        private const int RI_MOUSE_BUTTON_3_UP = 0x0020;
        private const int WM_MOUSEWHEEL = 0x020A;

        private const int KEYBOARD_OVERRUN_MAKE_CODE = 0xFF;
        private const int RI_KEY_BREAK = 0x01;
        private const int RI_KEY_E0 = 0x02;

        private const int VK_SHIFT = 0x10;
        private const int VK_CONTROL = 0x11;
        private const int VK_MENU = 0x12;
        private const int VK_LSHIFT = 0xA0;
        private const int VK_RSHIFT = 0xA1;
        private const int VK_LCONTROL = 0xA2;
        private const int VK_RCONTROL = 0xA3;
        private const int VK_LMENU = 0xA4;
        private const int VK_RMENU = 0xA5;
        private const int VK_ZOOM = 0xFB;

        /// <summary>
        /// With no joystick only keyboard and mouse are registered, so the array has length 2 and
        /// rid[2] is never touched. INPUTSINK delivers input even when hwnd is not in the
        /// foreground. Throws ApplicationException if registration fails.
        /// </summary>
        /// <summary>
        /// Lists devices only: registers no window for raw input, so it takes the input from no
        /// capture that is running.
        /// </summary>
        public RawDevices()
        {
        }

        public RawDevices(IntPtr hwnd, Joystick joystick)
        {
            jst = joystick;
            // Array length must match the number of entries filled in, because rid.Length is
            // passed as the device count.
            var rid = new RawInputDevice[3];
            if (jst == null)
            {
                rid = new RawInputDevice[2];
            }
            // Keyboard
            rid[0].UsagePage = HidUsagePage.GENERIC;
            rid[0].Usage = HidUsage.Keyboard;
            rid[0].Flags = RawInputDeviceFlags.INPUTSINK;
            rid[0].Target = hwnd;
            // Mouse
            rid[1].UsagePage = HidUsagePage.GENERIC;
            rid[1].Usage = HidUsage.Mouse;
            rid[1].Flags = RawInputDeviceFlags.INPUTSINK;
            rid[1].Target = hwnd;
            if (jst != null)
            {
                // HID Joystick, can watch hat switch
                rid[2].UsagePage = HidUsagePage.GENERIC;
                rid[2].Usage = HidUsage.Joystick;
                rid[2].Flags = RawInputDeviceFlags.INPUTSINK;
                rid[2].Target = hwnd;
            }
            // Register 
            if (!DeviceManagement.RegisterRawInputDevices(rid, (uint)rid.Length, (uint)Marshal.SizeOf(rid[0])))
                throw new ApplicationException("Failed to register raw input device(s).");
        }

        // This must be called AFTER the HWND the app is listening to has been set up and
        // its message loop is active.
        //
        public void EnumerateDevices()
        {
            lock (_padLock)
            {

                // Clearing and refilling happen under _padLock, so ProcessRawInput's locked lookup
                // never sees a half-built list.
                _deviceList.Clear();
                var count = 0;
                // Add a fake device for RAWKEYBOARD mouse events coming from MOUSEEVENTF_MOVE_NOCOALESCE and
                // possibly have a handle of 0 but be valid (see http://msdn.microsoft.com/en-gb/library/ms646260(VS.85).aspx)
                var fakeKeyboardDevice = new KeyPressEvent
                                            {
                                                DeviceName = "Global Keyboard",
                                                DeviceHandle = IntPtr.Zero,
                                                DeviceType = DeviceManagement.GetDeviceType(DeviceType.RimTypekeyboard),
                                                Name = ("Fake Keyboard. Some keys (ZOOM, MUTE, VOLUMEUP, VOLUMEDOWN) are sent to rawinput with a handle of zero."),
                                                Source = (count++).ToString(CultureInfo.InvariantCulture)
                                            };
                var d = fakeKeyboardDevice;
                // NumberOfDevices does not count this fake entry, so _deviceList.Count is always
                // NumberOfDevices + 1 after success.
                _deviceList.Add(d.DeviceHandle, d);
                var numberOfDevices = 0;
                uint deviceCount = 0;
                int dwSize = (Marshal.SizeOf(typeof(Rawinputdevicelist)));


                // The first call with a null buffer only returns the device count. A non-zero
                // result skips the loop and falls through to the Win32Exception after the lock.
                if (DeviceManagement.GetRawInputDeviceList(IntPtr.Zero, ref deviceCount, (uint)dwSize) == 0)
                {
                    IntPtr pRawInputDeviceList = Marshal.AllocHGlobal((int)(dwSize * deviceCount));
                    DeviceManagement.GetRawInputDeviceList(pRawInputDeviceList, ref deviceCount, (uint)dwSize);
                    for (int i = 0; i < deviceCount; i++)
                    {
                        uint pcbSize = 0;

                        var rid = (Rawinputdevicelist)(Marshal.PtrToStructure(new IntPtr((pRawInputDeviceList.ToInt64() + (dwSize * i))), typeof(Rawinputdevicelist)));
                        DeviceManagement.GetRawInputDeviceInfo(rid.hDevice, RawInputDeviceInfo.RIDI_DEVICENAME, IntPtr.Zero, ref pcbSize);

                        // Devices whose name size comes back as 0 are skipped without an entry.
                        if (pcbSize > 0)
                        {
                            IntPtr pData = Marshal.AllocHGlobal((int)pcbSize);
                            DeviceManagement.GetRawInputDeviceInfo(rid.hDevice, RawInputDeviceInfo.RIDI_DEVICENAME, pData, ref pcbSize);
                            var deviceName = Marshal.PtrToStringAnsi(pData);

                            //If the device is identified in the list as a keyboard, mouse or 
                            //a HID device then add it to the list
                            if (rid.dwType == DeviceType.RimTypekeyboard || rid.dwType == DeviceType.RimTypeHid || rid.dwType == DeviceType.RimTypemouse)
                            {
                                string deviceDescription = DeviceManagement.GetDeviceDescription(deviceName);
                                KeyPressEvent keyPressEvent = new KeyPressEvent();
                                keyPressEvent.DeviceName = Marshal.PtrToStringAnsi(pData);
                                keyPressEvent.DeviceHandle = rid.hDevice;
                                keyPressEvent.DeviceType = DeviceManagement.GetDeviceType(rid.dwType);
                                keyPressEvent.Name = deviceDescription;
                                keyPressEvent.Source = (count++).ToString(CultureInfo.InvariantCulture);
                                var k = keyPressEvent;
                                // The same handle can appear only once. The first seen wins, and
                                // duplicates still use up a Source number.
                                if (!_deviceList.ContainsKey(rid.hDevice)){
                                    numberOfDevices++;
                                    _deviceList.Add(rid.hDevice, k);
                                }
                            }

                            Marshal.FreeHGlobal(pData);
                        }
                    }

                    Marshal.FreeHGlobal(pRawInputDeviceList);
                    NumberOfDevices = numberOfDevices;
                    return;
                }
            }
            // Reached only when the size query fails. The success path returns from inside the
            // lock.
            throw new Win32Exception(Marshal.GetLastWin32Error());
        }

        /// <summary>
        /// Lists mice only. It rebuilds mouseEnumerationList on each call and returns that same
        /// list object.
        /// </summary>
        public List<DeviceEnumeration> MouseEnumerateDevices()
        {
            lock (_padLock)
            {
                mouseEnumerationList = new List<DeviceEnumeration>();
                uint deviceCount = 0;
                int dwSize = (Marshal.SizeOf(typeof(Rawinputdevicelist)));

                if (DeviceManagement.GetRawInputDeviceList(IntPtr.Zero, ref deviceCount, (uint)dwSize) == 0)
                {
                    IntPtr pRawInputDeviceList = Marshal.AllocHGlobal((int)(dwSize * deviceCount));
                    DeviceManagement.GetRawInputDeviceList(pRawInputDeviceList, ref deviceCount, (uint)dwSize);
                    for (int i = 0; i < deviceCount; i++)
                    {
                        uint pcbSize = 0;

                        var rid = (Rawinputdevicelist)(Marshal.PtrToStructure(new IntPtr((pRawInputDeviceList.ToInt64() + (dwSize * i))), typeof(Rawinputdevicelist)));
                        DeviceManagement.GetRawInputDeviceInfo(rid.hDevice, RawInputDeviceInfo.RIDI_DEVICENAME, IntPtr.Zero, ref pcbSize);

                        if (pcbSize > 0)
                        {
                            IntPtr pData = Marshal.AllocHGlobal((int)pcbSize);
                            DeviceManagement.GetRawInputDeviceInfo(rid.hDevice, RawInputDeviceInfo.RIDI_DEVICENAME, pData, ref pcbSize);
                            var deviceName = Marshal.PtrToStringAnsi(pData);


                            if(rid.dwType == DeviceType.RimTypemouse)
                            {
                                DeviceEnumeration deviceEnumeration = new DeviceEnumeration();
                                deviceEnumeration.deviceName = DeviceManagement.GetDeviceDescription(deviceName);
                                deviceEnumeration.deviceInstancePath = deviceName;
                                // deviceType holds the second '#' segment of the path in upper
                                // case, for example "VID_046D&PID_C077" for
                                // "\\?\HID#VID_046D&PID_C077#...".
                                deviceEnumeration.deviceType = getHidUniqueNameFromDevicePathName(deviceName);

                                if (deviceName.Contains("#"))
                                {
                                    // Takes the text before "{", drops the 4-character "\\?\"
                                    // prefix and the trailing '#', and then the first '#' segment
                                    // is the bus type. For "\\?\HID#VID_1&PID_2#7&abc#{guid}" this
                                    // gives hidType "HID".
                                    string start = deviceEnumeration.deviceInstancePath.Substring(0, deviceEnumeration.deviceInstancePath.IndexOf("{"));
                                    string end = start.Substring(4, start.Length - 4);
                                    end = end.Substring(0, end.Length - 1);
                                    string[] driverData = end.Split('#');
                                    deviceEnumeration.hidType = driverData[0];

                                    // Devices on the ROOT bus are left out of the list.
                                    if (!deviceEnumeration.hidType.ToUpper().Equals("ROOT"))
                                    {
                                        mouseEnumerationList.Add(deviceEnumeration);
                                    }
                                }
                                else
                                {
                                    // Paths without '#' are still listed, under a placeholder path
                                    // and the name "UNKNOWN".
                                    deviceName = "\\\\?\\UNKNOWN#UNKNOWN#0&00000000&0#{378de44c-56ef-11d1-bc8c-00a0c91405dd}";

                                    deviceEnumeration.deviceName = "UNKNOWN";
                                    deviceEnumeration.deviceInstancePath = deviceName;
                                    deviceEnumeration.deviceType = "UNKNOWN";
                                    mouseEnumerationList.Add(deviceEnumeration);
                                }

                            }
                            Marshal.FreeHGlobal(pData);
                        }
                    }
                    Marshal.FreeHGlobal(pRawInputDeviceList);
                    return mouseEnumerationList;
                }
            }
            throw new Win32Exception(Marshal.GetLastWin32Error());
        }

        /// <summary>
        /// HandleProcessCorruptedStateExceptions lets the catch blocks below see
        /// AccessViolationException. Without it, .NET 4 does not deliver such exceptions to managed
        /// catch blocks.
        /// </summary>
        [SecurityCritical, HandleProcessCorruptedStateExceptions]
        public bool ProcessRawInput(IntPtr hdevice)
        {
            try
            {
                if (_deviceList.Count == 0)     // Not initialized or no devices
                {
                    return false;
                }

                if (CaptureOnlyIfTopMostWindow && !DeviceManagement.InputInForeground(_rawBuffer.header.wParam))
                    return false;

                var dwSize=0; // Store the size of the RAWINPUT data we get.

                // With a null buffer this call only reports the required size into dwSize.
                DeviceManagement.GetRawInputData(hdevice, DataCommand.RID_INPUT, IntPtr.Zero, ref dwSize, Marshal.SizeOf(typeof(Rawinputheader)));

                // Packets larger than 40 bytes are dropped so they fit _rawBuffer. Larger HID
                // reports are never processed.
                if (dwSize > 40)
                    return false;

                if (dwSize != DeviceManagement.GetRawInputData(hdevice, DataCommand.RID_INPUT, out _rawBuffer, ref dwSize, Marshal.SizeOf(typeof(Rawinputheader))))                    
                    return false;                // Error in the return value

                KeyPressEvent keyPressEvent = new KeyPressEvent();
                try
                {
                    // Input from a handle that was not enumerated raises KeyPressed with an empty
                    // KeyPressEvent and returns false. Callers must handle an event with no device
                    // fields set.
                    if (!_deviceList.ContainsKey(_rawBuffer.header.hDevice))
                    {
                        keyPressEvent = new KeyPressEvent();
                        DeviceEventHandler keyPressedHandler = KeyPressed;
                        if (keyPressedHandler != null)
                        {
                            keyPressedHandler(this, new InputEventArg(keyPressEvent));
                        }
                        return false;
                    }
                    lock (_padLock)
                    {
                        keyPressEvent = _deviceList[_rawBuffer.header.hDevice];
                    }
                }
                catch (AccessViolationException)
                {
                    Application.Exit();
                }

                if (keyPressEvent.DeviceType.Equals("MOUSE"))
                {
                    // Only the low 16 bits (usButtonFlags) are compared below, because ulButtons
                    // carries button data in its high word. Zero means a pure move.
                    var buttonFlags = (int)_rawBuffer.data.mouse.ulButtons;
                    keyPressEvent.lastMouseX = _rawBuffer.data.mouse.lLastX;
                    keyPressEvent.lastMouseY = _rawBuffer.data.mouse.lLastY;

                    if (buttonFlags == 0)
                    {
                        if (MouseMoved != null)
                        {
                            // Moves are reported with VKeyName "LBUTTON" and are raised only
                            // through MouseMoved, never through KeyPressed.
                            keyPressEvent.KeyPressState = "MOVE";
                            keyPressEvent.VKeyName = "LBUTTON";
                            MouseMoved(this, new InputEventArg(keyPressEvent));
                        }
                        return true;
                    }

                    // Only a single button transition for buttons 1 to 3 is handled. Any
                    // combination, wheel or other button returns false without an event.
                    switch (_rawBuffer.data.mouse.usButtonFlags)
                    {
                        case RI_MOUSE_BUTTON_1_DOWN:
                        case RI_MOUSE_BUTTON_2_DOWN:
                        case RI_MOUSE_BUTTON_3_DOWN:
                            keyPressEvent.KeyPressState = "MAKE";
                            break;
                        case RI_MOUSE_BUTTON_1_UP:
                        case RI_MOUSE_BUTTON_2_UP:
                        case RI_MOUSE_BUTTON_3_UP:
                            keyPressEvent.KeyPressState = "BREAK";
                            break;

                        default:
                            return false;
                    }


                    keyPressEvent.Message = 0;
                    if (buttonFlags == 0x00000001 || (buttonFlags == 0x00000002))
                    {
                        keyPressEvent.VKeyName = "LBUTTON";
                    }
                    else if (buttonFlags == 0x00000004 || (buttonFlags == 0x00000008))
                    {
                        keyPressEvent.VKeyName = "RBUTTON";
                    }
                    else if (buttonFlags == 0x00000010 || (buttonFlags == 0x00000020))
                    {
                        keyPressEvent.VKeyName = "MBUTTON";
                    }
                    else if (buttonFlags == WM_MOUSEWHEEL)
                    {
                        keyPressEvent.VKeyName = "SCROLL";
                    }
                    // VKey holds the raw button flag value, not a Windows virtual-key code.
                    keyPressEvent.VKey = buttonFlags;
                }
                else if (keyPressEvent.DeviceType.Equals("KEYBOARD"))
                {
                    int vKey = _rawBuffer.data.keyboard.VKey;
                    int makeCode = _rawBuffer.data.keyboard.Makecode;
                    int flags = _rawBuffer.data.keyboard.Flags;
                    // 0xFF is the keyboard overrun value, so the packet carries no key and is
                    // ignored.
                    if (vKey == KEYBOARD_OVERRUN_MAKE_CODE)
                        return false;

                    // Figure out the key's state
                    var isE0BitSet = ((flags & RI_KEY_E0) != 0);
                    var isBreakBitSet = ((flags & RI_KEY_BREAK) != 0);
                    keyPressEvent.KeyPressState = isBreakBitSet ? "BREAK" : "MAKE";
                    keyPressEvent.Message = _rawBuffer.data.keyboard.Message;
                    // VirtualKeyCorrection reads _rawBuffer, so it must run after this packet was
                    // read into it.
                    keyPressEvent.VKeyName = KeyMapper.GetKeyName(VirtualKeyCorrection(vKey, isE0BitSet, makeCode)).ToUpper();
                    keyPressEvent.VKey = vKey;
                }
                else if (keyPressEvent.DeviceType.Equals("HID"))
                {
                    // Find out how much memory is needed to store the preparsed data, do this
                    // by calling GetRawInputDeviceInfo with the pData parameter set to IntPtr(0)
                    int nButtonCaps = 0;
                    uint bufferSize = 0;

                    // Cleared first so a reused HID event never carries the previous packet's
                    // buttons when the read below fails.
                    keyPressEvent.joystickButtons = null;
                    keyPressEvent.nJoystickButtons = 0;
                    try
                    {
                        DeviceManagement.GetRawInputDeviceInfo(_rawBuffer.header.hDevice, RawInputDeviceInfo.PREPARSEDDATA, IntPtr.Zero, ref bufferSize);
                        if (bufferSize > 0)
                        {
                            // Allocate global memory to store the preparsed data, and retrieve it
                            // from Windows
                            IntPtr pBuplong = Marshal.AllocHGlobal((int)bufferSize);
                            DeviceManagement.GetRawInputDeviceInfo(_rawBuffer.header.hDevice, RawInputDeviceInfo.PREPARSEDDATA, pBuplong, ref bufferSize);


                            Hid.HIDP_CAPS Caps = new Hid.HIDP_CAPS();

                            int rc = Hid.HidP_GetCaps(pBuplong, ref Caps);

                            if (rc != 0)
                            {

                                short buttonCaps = Caps.NumberInputButtonCaps;
                                Hid.HidP_Button_Caps[] pButtonCaps = new Hid.HidP_Button_Caps[buttonCaps];
                                // nButtonCaps is 0, so only input button caps are requested.
                                rc = Hid.HidP_GetButtonCaps(nButtonCaps, pButtonCaps, ref buttonCaps, pBuplong);
                                int NumberOfButtons = 0;

                                if (rc != 0)
                                {
                                    // Assumes the first button cap is a range. For a range of 1 to
                                    // 12, NumberOfButtons is 12.
                                    NumberOfButtons = pButtonCaps[0].Range.UsageMax - pButtonCaps[0].Range.UsageMin + 1;
                                    keyPressEvent.hidDeviceId = getHidDeviceIdFromDevicePathName(keyPressEvent.DeviceName);
                                    // Usage 4 is the generic desktop Joystick usage. Button states
                                    // come from the DirectInput joystick, not from the raw report.
                                    if (Caps.Usage == 4 && jst != null)//is a hid joystick so get button states
                                    {
                                        bool jst_ret = jst.UpdateStatus();
                                        if (jst_ret)
                                        {
                                            keyPressEvent.nJoystickButtons = NumberOfButtons;
                                            keyPressEvent.joystickButtons = new bool[NumberOfButtons];
                                            for (int buttons = 0; buttons < NumberOfButtons; buttons++)
                                            {
                                                // Assumes jst.Buttons holds at least NumberOfButtons
                                                // entries. Anything thrown here is swallowed by the
                                                // catch below.
                                                keyPressEvent.joystickButtons[buttons] = jst.Buttons[buttons];
                                            }
                                        }
                                        else
                                        {
                                            //re Acquire
                                            jst.AcquireJoystick(jst.JoystickName());
                                            jst_ret = jst.UpdateStatus();
                                            if (!jst_ret)
                                            {
                                                // After one failed re-acquire the joystick is
                                                // dropped, and HID packets then carry no button
                                                // states until a new RawDevices is made.
                                                jst = null;
                                            }
                                        }
                                    }
                                }
                            }
                            Marshal.FreeHGlobal(pBuplong);
                        }

                    }
                    catch (Exception)
                    {
                    }
                }

                var handler = KeyPressed;
                if (handler != null)
                    handler(this, new InputEventArg(keyPressEvent));
            }

            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Reads the 4 characters after "vid_" and "pid_" from the lower-cased path. For
        /// "...vid_046d&amp;pid_c077..." this gives "046d" and "c077". Without "vid_" both stay
        /// empty.
        /// </summary>
        private HidDeviceId getHidDeviceIdFromDevicePathName(string devicePathNames)
        {
            string vid = "";
            string pid = "";
            devicePathNames = devicePathNames.ToLower();
            if (devicePathNames.Contains("vid_"))
            {

                int vidIndex = devicePathNames.IndexOf("vid_");
                vid = devicePathNames.Substring(vidIndex + 4, 4);

                vidIndex = devicePathNames.IndexOf("pid_");
                pid = devicePathNames.Substring(vidIndex + 4, 4);
            }

            return new HidDeviceId(vid, pid, DeviceTypes.unknown);

        }

        private string getHidUniqueNameFromDevicePathName(string devicePathName)
        {
            string uniqueDeviceId = "";
            devicePathName = devicePathName.ToLower();
            if (devicePathName.Contains("#"))
            {
                string[] deviceData = devicePathName.Split('#');
                if (deviceData.Length > 1)
                {
                    uniqueDeviceId = deviceData[1].ToUpper();
                }
            }
            return uniqueDeviceId;

        }

        /// <summary>
        /// Makes generic Ctrl, Alt and Shift side-specific. Ctrl and Alt use the E0 flag. Shift
        /// uses scan code 0x36 for right and anything else for left.
        /// </summary>
        private int VirtualKeyCorrection(int virtualKey, Boolean isE0BitSet, int makeCode)
        {
            int correctedKey = virtualKey;

            // Keys sent with a zero handle carry no E0 flag, and a VK_CONTROL from such a packet
            // is reported as VK_ZOOM.
            if (_rawBuffer.header.hDevice == IntPtr.Zero)
            {
                // Keys sent with a handle of zero don't set the extension flag bits
                switch (_rawBuffer.data.keyboard.VKey)
                {
                    case VK_CONTROL:
                        correctedKey = VK_ZOOM;
                        break;
                }
                return correctedKey;
            }
            // The e0BitSet just tells us if this came from the right side of the keyboard.
            // This most matters for determining left and right ALT and CTRL keys, but not SHIFT
            switch (virtualKey)
            {
                case VK_CONTROL:
                    correctedKey = isE0BitSet ? VK_RCONTROL : VK_LCONTROL;
                    break;
                case VK_MENU:
                    correctedKey = isE0BitSet ? VK_RMENU : VK_LMENU;
                    break;
                case VK_SHIFT:
                    correctedKey = makeCode == 0x36 ? VK_RSHIFT : VK_LSHIFT;
                    break;
                default:
                    correctedKey = virtualKey;
                    break;
            }
            return correctedKey;
        }
    }



}
