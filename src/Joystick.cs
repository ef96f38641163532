using System;
using System.Collections.Generic;

using Microsoft.DirectX.DirectInput;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// DirectInput joystick on a window handle. FindJoysticks lists the instance names of the
    /// attached game controllers, AcquireJoystick opens the first one with a given name, and
    /// UpdateStatus polls it into Buttons and the X and Y axes, AxisC and AxisD (0 to 65535).
    /// </summary>
    public class Joystick
    {
        private IntPtr hWnd;
        private Device acquiredDevice = null;
        private string joystickName = null;

        public bool[] Buttons;
        public int AxisC;
        public int AxisD;

        public Joystick(IntPtr hWnd)
        {
            this.hWnd = hWnd;
        }

        public string JoystickName()
        {
            return joystickName;
        }

        public string[] FindJoysticks()
        {
            Device[] devices = FindJoystickDevices();
            string[] names = new string[devices.Length];
            for (int i = 0; i < devices.Length; i++)
            {
                names[i] = devices[i].DeviceInformation.InstanceName;
            }
            return names;
        }

        /// <summary>
        /// Failures during enumeration are swallowed, leaving the list empty or partly filled.
        /// </summary>
        public Device[] FindJoystickDevices()
        {
            List<Device> joystickDevices = new List<Device>();
            try
            {
                //Find all the GameControl devices that are attached.
                DeviceList gameControllerList = Manager.GetDevices(DeviceClass.GameControl,
                            EnumDevicesFlags.AttachedOnly);
                //check that we have at least one device.
                if (gameControllerList.Count > 0)
                {
                    foreach (DeviceInstance g in gameControllerList)
                    {
                        // Create a Joystick device.
                        Device joystickDevice = new Device(g.InstanceGuid);
                        // Set joystick cooperative level flags
                        joystickDevice.SetCooperativeLevel(hWnd,
                            CooperativeLevelFlags.NonExclusive | CooperativeLevelFlags.Background);
                        joystickDevices.Add(joystickDevice);
                    }
                }
            }
            catch (Exception)
            {}
            return joystickDevices.ToArray();
        }

        /// <summary>
        /// Takes the first attached device whose instance name equals name, and reads it once.
        /// Returns false when there is none or it cannot be read.
        /// </summary>
        public bool AcquireJoystick(string name)
        {
            foreach (Device device in FindJoystickDevices())
            {
                if (device.DeviceInformation.InstanceName == name)
                {
                    try
                    {
                        AcquireDevice(device, hWnd);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    acquiredDevice = device;
                    joystickName = name;
                    return UpdateStatus();
                }
            }
            return false;
        }

        /// <summary>
        /// False when no device was acquired or it could not be read (for example unplugged).
        /// </summary>
        public bool UpdateStatus()
        {
            try
            {
                acquiredDevice.Poll();
                JoystickState state = acquiredDevice.CurrentJoystickState;
                Buttons = GetButtons(state);
                AxisC = state.X;
                AxisD = state.Y;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public static void AcquireDevice(Device device, IntPtr hWnd)
        {
            // Set joystick cooperative level flags
            device.SetCooperativeLevel(hWnd,
                CooperativeLevelFlags.NonExclusive | CooperativeLevelFlags.Background);
            // Set joystick data format
            device.SetDataFormat(DeviceDataFormat.Joystick);
            // Acquire the joystick
            device.Acquire();
        }

        /// <summary>
        /// The array is rebuilt on every poll, so its length always follows what the device
        /// reports. A button counts as pressed when the high bit of its state byte is set (value
        /// 128 or more).
        /// </summary>
        public static bool[] GetButtons(JoystickState state)
        {
            byte[] tempButtons = state.GetButtons();
            bool[] buttons = new bool[tempButtons.Length];
            for (int index = 0; index < tempButtons.Length; index++)
            {
                buttons[index] = tempButtons[index] >= 128;
            }
            return buttons;
        }
    }
}
