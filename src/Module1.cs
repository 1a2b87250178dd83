/*
 * Opens a USB cash drawer once through native calls to MSPOS_USB.dll. Main calls DrawerOpen, which
 * gets a handle through GetHandle into the shared static DrawerHandle and then sends the open
 * command. On failure USBError releases the handle and sets it back to zero.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace MSCashier
{
    [Microsoft.VisualBasic.CompilerServices.StandardModule]
    internal sealed class Module1
    {

        [DllImport("MSPOS_USB.dll",
            CharSet = CharSet.Ansi,
            ExactSpelling = true,
            SetLastError = true)]
        static extern int OpenDrawer(long DeviceHandle);

        [DllImport("MSPOS_USB.dll",
            CharSet = CharSet.Ansi,
            ExactSpelling = true,
            SetLastError = true)]
        static extern int GetDrawerStatus(long DeviceHandle);

        [DllImport("MSPOS_USB.dll",
            CharSet = CharSet.Ansi,
            ExactSpelling = true,
            SetLastError = true)]
        static extern int ReleaseDrawerHandle(long DeviceHandle);

        [DllImport("MSPOS_USB.dll",
            CharSet = CharSet.Ansi,
            ExactSpelling = true,
            SetLastError = true)]
        static extern long GetDrawerHandle(byte DrawerNumber);

        /// <summary>
        /// Zero means no handle is held; GetHandle reuses any positive value instead of asking the
        /// driver again.
        /// </summary>
        static long DrawerHandle;
        static byte DrawerNumber = 0;

        [STAThread]
        public static void Main()
        {
            // Call the general cash drawer
            DrawerOpen();
        }

        static void DrawerOpen()
        {
            GetHandle();
            // A failed lookup has already been reset to zero by USBError, so this returns before
            // OpenDrawer is called.
            if (DrawerHandle == 0L)
                return;
            // A zero result from OpenDrawer is treated as failure.
            if (OpenDrawer(DrawerHandle) == 0)
                USBError();
        }

        static void USBError()
        {
            ReleaseDrawerHandle(DrawerHandle);
            DrawerHandle = 0;
        }

        // For simplicity, forget about multiple drawers ... presumably you know how many you have.
        static void GetHandle()
        {
            if (DrawerHandle > 0L)
                return;
            DrawerHandle = GetDrawerHandle(DrawerNumber);
            // The driver's non-positive results count as failure.
            if (DrawerHandle <= 0L)
                USBError();
        }
    }
}
