/*
 * Declares the SiUSBXp.dll driver functions for platform invoke; each returns an int status code.
 * Status and hUSBDevice are static, so every caller shares one value of each.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace IxraTix
{
    //Wrapper over the USBXpress driver library SiUSBXp.dll
    public class SLUSBXpressDLL
    {
        public static int Status;
        public static IntPtr hUSBDevice;

        [DllImport("SiUSBXp.dll")]
        public static extern int SI_GetNumDevices(ref int lpdwNumDevices);

        [DllImport("SiUSBXp.dll")]
        public static extern int SI_GetProductString(int dwDeviceNum, StringBuilder lpvDeviceString, int dwFlags);

        /// <summary>
        /// Fills cyHandle through ref; that handle is what Read, Write, FlushBuffers, CheckRXQueue
        /// and Close take.
        /// </summary>
        [DllImport("SiUSBXp.dll")]
        public static extern int SI_Open(int dwDevice, ref IntPtr cyHandle);

        [DllImport("SiUSBXp.dll")]
        public static extern int SI_Close(IntPtr cyHandle);

        /// <summary>
        /// lpBuffer passes the address of the given byte, so callers pass the first element of a
        /// buffer at least dwBytesToRead long.
        /// </summary>
        [DllImport("SiUSBXp.dll")]
        public static extern int SI_Read(IntPtr cyHandle, ref byte lpBuffer, int dwBytesToRead, ref int lpdwBytesReturned, int o);

        [DllImport("SiUSBXp.dll")]
        public static extern int SI_Write(IntPtr cyHandle, ref byte lpBuffer, int dwBytesToWrite, ref int lpdwBytesWritten, int o);

        [DllImport("SiUSBXp.dll")]
        public static extern int SI_FlushBuffers(IntPtr cyHandle, byte FlushTransmit, byte FlushReceive);

        /// <summary>
        /// Takes no handle, so the timeouts are not tied to one open device.
        /// </summary>
        [DllImport("SiUSBXp.dll")]
        public static extern int SI_SetTimeouts(int dwReadTimeout, int dwWriteTimeout);

        [DllImport("SiUSBXp.dll")]
        public static extern int SI_CheckRXQueue(IntPtr cyHandle, ref uint lpdwNumBytesInQueue, ref uint lpdwQueueStatus);
    }
}
