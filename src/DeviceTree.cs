using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// A snapshot of the present devices, read through setupapi.dll, and linked to their
    /// parents through cfgmgr32.dll.
    /// </summary>
    public class DeviceTree
    {
        private const Int32 DIGCF_PRESENT = 2;
        private const Int32 DIGCF_ALLCLASSES = 4;
        private const Int32 SPDRP_DEVICEDESC = 0;
        private const Int32 SPDRP_HARDWAREID = 1;
        private const Int32 CR_SUCCESS = 0;
        private const Int32 MAX_DEVICE_ID_LEN = 200;

        /// <summary>
        /// SP_DEVINFO_DATA, 32 bytes on 64-bit.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SP_DEVINFO_DATA
        {
            public Int32 cbSize;
            public Guid ClassGuid;
            public Int32 DevInst;
            public IntPtr Reserved;
        }

        /// <summary>
        /// ClassGuid is null here, because DIGCF_ALLCLASSES lists the devices of every class.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern IntPtr SetupDiGetClassDevs(IntPtr ClassGuid, IntPtr Enumerator, IntPtr hwndParent, Int32 Flags);

        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern Boolean SetupDiEnumDeviceInfo(IntPtr DeviceInfoSet, Int32 MemberIndex, ref SP_DEVINFO_DATA DeviceInfoData);

        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern Boolean SetupDiGetDeviceRegistryProperty(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, Int32 Property, out Int32 PropertyRegDataType, IntPtr PropertyBuffer, Int32 PropertyBufferSize, out Int32 RequiredSize);

        [DllImport("cfgmgr32.dll", CharSet = CharSet.Auto)]
        private static extern Int32 CM_Get_Device_ID(Int32 dnDevInst, StringBuilder Buffer, Int32 BufferLen, Int32 ulFlags);

        [DllImport("cfgmgr32.dll")]
        private static extern Int32 CM_Get_Parent(out Int32 pdnDevInst, Int32 dnDevInst, Int32 ulFlags);

        public List<DeviceNode> DeviceNodes { get; private set; }

        public DeviceTree()
        {
            this.DeviceNodes = new List<DeviceNode>();
            List<int> devInsts = new List<int>();
            IntPtr deviceInfoSet = SetupDiGetClassDevs(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, DIGCF_ALLCLASSES | DIGCF_PRESENT);
            try
            {
                SP_DEVINFO_DATA deviceInfoData = new SP_DEVINFO_DATA();
                deviceInfoData.cbSize = Marshal.SizeOf(deviceInfoData);
                for (int i = 0; SetupDiEnumDeviceInfo(deviceInfoSet, i, ref deviceInfoData); i++)
                {
                    StringBuilder deviceId = new StringBuilder(MAX_DEVICE_ID_LEN);
                    CM_Get_Device_ID(deviceInfoData.DevInst, deviceId, MAX_DEVICE_ID_LEN, 0);
                    DeviceNode node = new DeviceNode();
                    node.DeviceId = deviceId.ToString().ToUpper();
                    node.HardwareId = this.getProperty(deviceInfoSet, ref deviceInfoData, SPDRP_HARDWAREID);
                    node.Description = this.getProperty(deviceInfoSet, ref deviceInfoData, SPDRP_DEVICEDESC);
                    node.ClassGuid = deviceInfoData.ClassGuid;
                    devInsts.Add(deviceInfoData.DevInst);
                    this.DeviceNodes.Add(node);
                }
            }
            finally
            {
                DeviceManagement.SetupDiDestroyDeviceInfoList(deviceInfoSet);
            }
            // Parents that are not in the list (the root) leave ParentDevice null.
            for (int i = 0; i < devInsts.Count; i++)
            {
                int parent;
                if (CM_Get_Parent(out parent, devInsts[i], 0) == CR_SUCCESS && devInsts.Contains(parent))
                {
                    DeviceNode parentNode = this.DeviceNodes[devInsts.IndexOf(parent)];
                    this.DeviceNodes[i].ParentDevice = parentNode;
                    parentNode.Children.Add(this.DeviceNodes[i]);
                }
            }
        }

        /// <summary>
        /// Reads a string property. Of a multi-string such as the hardware ids only the first is
        /// kept. A missing property gives an empty string.
        /// </summary>
        private string getProperty(IntPtr deviceInfoSet, ref SP_DEVINFO_DATA deviceInfoData, int property)
        {
            int regDataType;
            int requiredSize;
            SetupDiGetDeviceRegistryProperty(deviceInfoSet, ref deviceInfoData, property, out regDataType, IntPtr.Zero, 0, out requiredSize);
            if (requiredSize <= 0)
            {
                return string.Empty;
            }
            IntPtr buffer = Marshal.AllocHGlobal(requiredSize);
            try
            {
                if (!SetupDiGetDeviceRegistryProperty(deviceInfoSet, ref deviceInfoData, property, out regDataType, buffer, requiredSize, out requiredSize))
                {
                    return string.Empty;
                }
                return Marshal.PtrToStringAuto(buffer);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
