using System;

namespace BranoLix_v2_Pro_Utility.XInputWrapper
{
    /// <summary>
    /// One XInput user slot, 0 to 3. UpdateState reads the pad into the button, trigger and
    /// thumbstick members; a slot with no pad reads as not connected with nothing pressed.
    /// </summary>
    public class XboxController
    {
        private static XboxController[] controllers = { new XboxController(0), new XboxController(1), new XboxController(2), new XboxController(3) };

        // xinput1_4.dll is missing before Windows 8; the first call that throws switches every
        // slot to xinput9_1_0.dll.
        private static bool useWindows7 = false;

        private int index;
        private XInputGamepad gamepad;

        public bool IsConnected { get; private set; }
        public XInputBatteryInformation BatteryInformationGamepad { get; private set; }

        private XboxController(int index)
        {
            this.index = index;
        }

        /// <summary>
        /// The same controller object is returned for a slot on every call.
        /// </summary>
        public static XboxController RetrieveController(uint index)
        {
            return controllers[index];
        }

        public void UpdateState()
        {
            XInputState state = new XInputState();
            int result;
            try
            {
                result = useWindows7 ? XInputWindows7.XInputGetState(this.index, ref state) : XInputNewerOS.XInputGetState(this.index, ref state);
            }
            catch (DllNotFoundException)
            {
                useWindows7 = true;
                result = XInputWindows7.XInputGetState(this.index, ref state);
            }
            // Any code but 0 (1167 means no pad in the slot) leaves the state empty.
            this.IsConnected = result == 0;
            this.gamepad = this.IsConnected ? state.Gamepad : new XInputGamepad();
        }

        public void UpdateBatteryState()
        {
            XInputBatteryInformation battery = new XInputBatteryInformation();
            if (useWindows7)
            {
                XInputWindows7.XInputGetBatteryInformation(this.index, (byte)BatteryDeviceType.BATTERY_DEVTYPE_GAMEPAD, ref battery);
            }
            else
            {
                XInputNewerOS.XInputGetBatteryInformation(this.index, (byte)BatteryDeviceType.BATTERY_DEVTYPE_GAMEPAD, ref battery);
            }
            this.BatteryInformationGamepad = battery;
        }

        public XInputCapabilities GetCapabilities()
        {
            XInputCapabilities capabilities = new XInputCapabilities();
            if (useWindows7)
            {
                XInputWindows7.XInputGetCapabilities(this.index, 1, ref capabilities);
            }
            else
            {
                XInputNewerOS.XInputGetCapabilities(this.index, 1, ref capabilities);
            }
            return capabilities;
        }

        public bool IsDPadUpPressed { get { return this.isPressed(0x0001); } }
        public bool IsDPadDownPressed { get { return this.isPressed(0x0002); } }
        public bool IsDPadLeftPressed { get { return this.isPressed(0x0004); } }
        public bool IsDPadRightPressed { get { return this.isPressed(0x0008); } }
        public bool IsStartPressed { get { return this.isPressed(0x0010); } }
        public bool IsBackPressed { get { return this.isPressed(0x0020); } }
        public bool IsLeftStickPressed { get { return this.isPressed(0x0040); } }
        public bool IsRightStickPressed { get { return this.isPressed(0x0080); } }
        public bool IsLeftShoulderPressed { get { return this.isPressed(0x0100); } }
        public bool IsRightShoulderPressed { get { return this.isPressed(0x0200); } }
        public bool IsAPressed { get { return this.isPressed(0x1000); } }
        public bool IsBPressed { get { return this.isPressed(0x2000); } }
        public bool IsXPressed { get { return this.isPressed(0x4000); } }
        public bool IsYPressed { get { return this.isPressed(0x8000); } }

        public int LeftTrigger { get { return this.gamepad.LeftTrigger; } }
        public int RightTrigger { get { return this.gamepad.RightTrigger; } }

        public XPoint LeftThumbStick { get { return new XPoint { X = this.gamepad.ThumbLX, Y = this.gamepad.ThumbLY }; } }
        public XPoint RightThumbStick { get { return new XPoint { X = this.gamepad.ThumbRX, Y = this.gamepad.ThumbRY }; } }

        private bool isPressed(int buttonBit)
        {
            return (this.gamepad.Buttons & buttonBit) != 0;
        }
    }
}
