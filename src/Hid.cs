using Microsoft.Win32.SafeHandles;
using System;
using System.Runtime.InteropServices;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// The hid.dll half of the interop layer (FileIO holds the kernel32 half). One instance is kept
    /// per connection and holds that interface's attributes and capabilities.
    /// </summary>
    public sealed class Hid
    {
        internal HIDD_ATTRIBUTES DeviceAttributes;
        internal HIDP_CAPS Capabilities;

        /// <summary>
        /// HIDD_ATTRIBUTES. Size must be set to Marshal.SizeOf (12) before HidD_GetAttributes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct HIDD_ATTRIBUTES
        {
            public Int32 Size;
            public UInt16 VendorID;
            public UInt16 ProductID;
            public UInt16 VersionNumber;
        }

        /// <summary>
        /// HIDP_CAPS, 64 bytes. The report lengths include the report ID byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct HIDP_CAPS
        {
            public Int16 Usage;
            public Int16 UsagePage;
            public Int16 InputReportByteLength;
            public Int16 OutputReportByteLength;
            public Int16 FeatureReportByteLength;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
            public Int16[] Reserved;
            public Int16 NumberLinkCollectionNodes;
            public Int16 NumberInputButtonCaps;
            public Int16 NumberInputValueCaps;
            public Int16 NumberInputDataIndices;
            public Int16 NumberOutputButtonCaps;
            public Int16 NumberOutputValueCaps;
            public Int16 NumberOutputDataIndices;
            public Int16 NumberFeatureButtonCaps;
            public Int16 NumberFeatureValueCaps;
            public Int16 NumberFeatureDataIndices;
        }

        /// <summary>
        /// The Range arm of the HIDP_BUTTON_CAPS union. The NotRange arm has the same size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct HidP_Range
        {
            public Int16 UsageMin;
            public Int16 UsageMax;
            public Int16 StringMin;
            public Int16 StringMax;
            public Int16 DesignatorMin;
            public Int16 DesignatorMax;
            public Int16 DataIndexMin;
            public Int16 DataIndexMax;
        }

        /// <summary>
        /// HIDP_BUTTON_CAPS, 72 bytes. The BOOLEAN members are one byte each.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct HidP_Button_Caps
        {
            public Int16 UsagePage;
            public Byte ReportID;
            public Byte IsAlias;
            public Int16 BitField;
            public Int16 LinkCollection;
            public Int16 LinkUsage;
            public Int16 LinkUsagePage;
            public Byte IsRange;
            public Byte IsStringRange;
            public Byte IsDesignatorRange;
            public Byte IsAbsolute;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public Int32[] Reserved;
            public HidP_Range Range;
        }

        [DllImport("hid.dll", SetLastError = true)]
        internal static extern void HidD_GetHidGuid(ref Guid HidGuid);

        [DllImport("hid.dll", SetLastError = true)]
        internal static extern Boolean HidD_GetAttributes(SafeFileHandle HidDeviceObject, ref HIDD_ATTRIBUTES Attributes);

        [DllImport("hid.dll", SetLastError = true)]
        internal static extern Boolean HidD_GetPreparsedData(SafeFileHandle HidDeviceObject, ref IntPtr PreparsedData);

        [DllImport("hid.dll", SetLastError = true)]
        internal static extern Boolean HidD_FreePreparsedData(IntPtr PreparsedData);

        [DllImport("hid.dll", SetLastError = true)]
        internal static extern Boolean HidD_GetNumInputBuffers(SafeFileHandle HidDeviceObject, ref Int32 NumberBuffers);

        [DllImport("hid.dll", SetLastError = true)]
        internal static extern Boolean HidD_SetFeature(SafeFileHandle HidDeviceObject, Byte[] lpReportBuffer, Int32 ReportBufferLength);

        /// <summary>
        /// Returns HIDP_STATUS_SUCCESS (0x110000) on success, so a non-zero result counts as success.
        /// </summary>
        [DllImport("hid.dll", SetLastError = true)]
        internal static extern Int32 HidP_GetCaps(IntPtr PreparsedData, ref HIDP_CAPS Capabilities);

        /// <summary>
        /// ReportType 0 is HidP_Input, 1 HidP_Output and 2 HidP_Feature.
        /// </summary>
        [DllImport("hid.dll", SetLastError = true)]
        internal static extern Int32 HidP_GetButtonCaps(Int32 ReportType, [In, Out] HidP_Button_Caps[] ButtonCaps, ref Int16 ButtonCapsLength, IntPtr PreparsedData);

        /// <summary>
        /// Reads the capabilities of an open interface through its preparsed data. The report
        /// lengths decide which kind of interface it is.
        /// </summary>
        internal HIDP_CAPS GetDeviceCapabilities(SafeFileHandle hidHandle)
        {
            IntPtr preparsedData = new IntPtr();
            try
            {
                HidD_GetPreparsedData(hidHandle, ref preparsedData);
                HidP_GetCaps(preparsedData, ref this.Capabilities);
            }
            finally
            {
                if (preparsedData != IntPtr.Zero)
                {
                    HidD_FreePreparsedData(preparsedData);
                }
            }
            return this.Capabilities;
        }

        /// <summary>
        /// Sends a feature report; byte 0 of the buffer is the report ID.
        /// </summary>
        internal bool SendFeatureReport(SafeFileHandle hidHandle, byte[] outFeatureReportBuffer)
        {
            return HidD_SetFeature(hidHandle, outFeatureReportBuffer, outFeatureReportBuffer.Length);
        }

        internal bool GetNumberOfInputBuffers(SafeFileHandle hidDeviceObject, ref int numberOfInputBuffers)
        {
            return HidD_GetNumInputBuffers(hidDeviceObject, ref numberOfInputBuffers);
        }
    }
}
