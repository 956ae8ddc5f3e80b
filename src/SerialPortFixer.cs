/*
 * Clears the port's abort-on-error flag before SerialPortIo opens it. On Windows a line error
 * with fAbortOnError set stops every later read and write on the port, so the flag is cleared in
 * the port's DCB. Other platforms have no such flag and nothing is done there.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace SyleNia
{
    public static class SerialPortFixer
    {
        private const uint GenericReadWrite = 0xC0000000;
        private const uint OpenExisting = 3;
        // DCB: DCBlength, BaudRate, затем 32 бита флагов; fAbortOnError - бит 14
        private const int DcbSize = 28;
        private const int DcbFlagsOffset = 8;
        private const uint AbortOnError = 1 << 14;

        public static void Execute(string portName)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }

            using (SafeFileHandle handle = CreateFile(@"\\.\" + portName, GenericReadWrite, 0, IntPtr.Zero, OpenExisting, 0, IntPtr.Zero))
            {
                if (handle.IsInvalid)
                {
                    throw new IOException(portName, new Win32Exception(Marshal.GetLastWin32Error()));
                }

                byte[] dcb = new byte[DcbSize];
                BitConverter.GetBytes(DcbSize).CopyTo(dcb, 0);
                if (!GetCommState(handle, dcb))
                {
                    throw new IOException(portName, new Win32Exception(Marshal.GetLastWin32Error()));
                }
                uint flags = BitConverter.ToUInt32(dcb, DcbFlagsOffset) & ~AbortOnError;
                BitConverter.GetBytes(flags).CopyTo(dcb, DcbFlagsOffset);
                if (!SetCommState(handle, dcb))
                {
                    throw new IOException(portName, new Win32Exception(Marshal.GetLastWin32Error()));
                }
            }
        }

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern SafeFileHandle CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool GetCommState(SafeFileHandle file, [In, Out] byte[] dcb);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetCommState(SafeFileHandle file, [In] byte[] dcb);
    }
}
