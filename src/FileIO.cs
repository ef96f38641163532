using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace BranoLix_v2_Pro_Utility
{
    /// <summary>
    /// File access constants.
    /// </summary>
    sealed class FileIO
    {
        /// <summary>
        /// These values match the Win32 constants and are passed straight to CreateFile.
        /// </summary>
        internal const int FILE_SHARE_READ = 0x00000001;
        internal const int FILE_SHARE_WRITE = 0x00000002;
        /// <summary>
        /// Declared as uint because 0x80000000 is larger than int.MaxValue.
        /// </summary>
        internal const uint GENERIC_READ = 0x80000000;
        internal const int GENERIC_WRITE = 0x40000000;
        internal const int INVALID_HANDLE_VALUE = -1;
        internal const int OPEN_EXISTING = 3;
        /// <summary>
        /// This shares a value with GENERIC_WRITE, which is fine because the two go in different
        /// parameters.
        /// </summary>
        internal const int FILE_FLAG_OVERLAPPED = 0x40000000;


        /// <summary>
        /// use CreateFile to call the unmanaged method the same as in Windows
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern SafeFileHandle CreateFile(
            String lpFileName,
            UInt32 dwDesiredAccess,
            Int32 dwShareMode,
            IntPtr lpSecurityAttributes,
            Int32 dwCreationDisposition,
            Int32 dwFlagsAndAttributes,
            Int32 hTemplateFile);

        /// <summary>
        /// SetLastError is not set here, so Marshal.GetLastWin32Error does not report this call's
        /// failure.
        /// </summary>
        [DllImport("kernel32.dll")]
        internal static extern IntPtr CreateEvent(IntPtr lpEventAttributes, Boolean bManualReset, Boolean bInitialState, String lpName);
        
        /// <summary>
        /// lpOverlapped is IntPtr.Zero for a plain blocking read. A handle opened with
        /// FILE_FLAG_OVERLAPPED needs a real OVERLAPPED.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool ReadFile(IntPtr hFile,
            [Out] byte[] lpBuffer,  // to specify as data flows out of unmanaged code
            uint nNumberOfBytesToRead,
            out uint lpNumberOfBytesRead, // read will fill this variable with bytes read
            IntPtr lpOverlapped);
    
    }
}
