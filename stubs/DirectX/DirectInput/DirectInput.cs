// Stand-in for Managed DirectX's Microsoft.DirectX.DirectInput.dll (see README): only the types and members
// the program uses. The game controllers are the simulated joysticks of libwinstub.so (stubs/winstub).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.DirectX.DirectInput
{
    public enum DeviceClass { GameControl }

    public enum EnumDevicesFlags { AttachedOnly }

    [Flags]
    public enum CooperativeLevelFlags { NonExclusive = 1, Background = 2 }

    public enum DeviceDataFormat { Joystick }

    public enum DeviceType { Joystick }

    public struct DeviceInstance
    {
        public Guid InstanceGuid;
        public string InstanceName;
    }

    public class DeviceList : List<DeviceInstance>
    {
    }

    public class DeviceProperties
    {
        public int JoystickId;
        public string TypeName;
    }

    public class DeviceCaps
    {
        public DeviceType DeviceType;
    }

    public static class Manager
    {
        [DllImport("winstub")]
        internal static extern int ws_joystick_count();

        [DllImport("winstub")]
        internal static extern int ws_joystick_info(int index, StringBuilder instanceName, int nameLen, StringBuilder typeName, int typeLen, out int joystickId, [Out] byte[] guid);

        [DllImport("winstub")]
        internal static extern int ws_joystick_state(int index, [Out] int[] axes, [Out] int[] sliders, [Out] int[] pov, [Out] byte[] buttons);

        /// <summary>
        /// Every simulated joystick attached now is a game controller.
        /// </summary>
        public static DeviceList GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
        {
            DeviceList list = new DeviceList();
            int count = ws_joystick_count();
            for (int i = 0; i < count; i++)
            {
                Device device = Device.At(i);
                if (device != null)
                {
                    list.Add(device.DeviceInformation);
                }
            }
            return list;
        }
    }

    public class JoystickState
    {
        private int[] axes = new int[6];
        private int[] sliders = new int[2];
        private int[] pov = new int[4];
        private byte[] buttons = new byte[128];

        /// <summary>
        /// Reads the simulated joystick at this index; false when it is unplugged.
        /// </summary>
        internal bool Read(int index)
        {
            return index >= 0 && Manager.ws_joystick_state(index, this.axes, this.sliders, this.pov, this.buttons) == 1;
        }

        public int X { get { return this.axes[0]; } }
        public int Y { get { return this.axes[1]; } }
        public int Z { get { return this.axes[2]; } }
        public int Rx { get { return this.axes[3]; } }
        public int Ry { get { return this.axes[4]; } }
        public int Rz { get { return this.axes[5]; } }

        public int[] GetSlider() { return this.sliders; }

        public int[] GetPointOfView() { return this.pov; }

        public byte[] GetButtons() { return this.buttons; }
    }

    public class Device
    {
        public DeviceInstance DeviceInformation;
        public DeviceProperties Properties = new DeviceProperties();
        public DeviceCaps Caps = new DeviceCaps();
        private bool acquired = false;

        private Device()
        {
        }

        /// <summary>
        /// Throws when no attached joystick has this instance guid.
        /// </summary>
        public Device(Guid instanceGuid)
        {
            this.DeviceInformation.InstanceGuid = instanceGuid;
            Device device = At(this.index());
            if (device == null)
            {
                throw new ArgumentException("Device not attached: " + instanceGuid);
            }
            this.DeviceInformation = device.DeviceInformation;
            this.Properties = device.Properties;
        }

        /// <summary>
        /// The simulated joystick at this index, or null when there is none.
        /// </summary>
        internal static Device At(int index)
        {
            StringBuilder name = new StringBuilder(260);
            StringBuilder typeName = new StringBuilder(260);
            byte[] guid = new byte[16];
            Device device = new Device();
            if (index < 0 || Manager.ws_joystick_info(index, name, name.Capacity, typeName, typeName.Capacity, out device.Properties.JoystickId, guid) != 1)
            {
                return null;
            }
            device.DeviceInformation.InstanceGuid = new Guid(guid);
            device.DeviceInformation.InstanceName = name.ToString();
            device.Properties.TypeName = typeName.ToString();
            return device;
        }

        /// <summary>
        /// Indexes shift as joysticks come and go, so the guid is looked up again on each use; -1 when it is gone.
        /// </summary>
        private int index()
        {
            int count = Manager.ws_joystick_count();
            for (int i = 0; i < count; i++)
            {
                Device device = At(i);
                if (device != null && device.DeviceInformation.InstanceGuid == this.DeviceInformation.InstanceGuid)
                {
                    return i;
                }
            }
            return -1;
        }

        public void SetCooperativeLevel(IntPtr hWnd, CooperativeLevelFlags flags)
        {
        }

        public void SetDataFormat(DeviceDataFormat format)
        {
        }

        public void Acquire()
        {
            if (this.index() < 0)
            {
                throw new InvalidOperationException("Input lost");
            }
            this.acquired = true;
        }

        public void Unacquire()
        {
            this.acquired = false;
        }

        public void Poll()
        {
            this.read();
        }

        public JoystickState CurrentJoystickState
        {
            get { return this.read(); }
        }

        /// <summary>
        /// Throws when the device is not acquired or its joystick was unplugged.
        /// </summary>
        private JoystickState read()
        {
            JoystickState state = new JoystickState();
            if (!this.acquired || !state.Read(this.index()))
            {
                throw new InvalidOperationException(this.acquired ? "Input lost" : "Not acquired");
            }
            return state;
        }
    }
}
