/*
 * Opens a KMDrvAPI handle for the printer, sets the binding position through function 16, reads
 * the driver's resulting DEVMODE into a managed buffer, then installs it as the printer default
 * with SetPrinter level 9. The steps must run in this order because the DEVMODE is read only after
 * the status change. A failing step fills err and returns false. The finally block then releases
 * the unmanaged buffers and both handles, each only if it was obtained.
 */
using System;
using System.Runtime.InteropServices;
using GARVAREN.Print.Print;
using Qualetia.InstallUninstall;

namespace GARVAREN.Print
{
    /// <summary>
    /// Sets the binding edge (KMDrvAPI function 16) of a copier-driver printer and stores the
    /// resulting DEVMODE as the printer's default (SetPrinter level 9), so the next job uses it.
    /// </summary>
    internal static class BindingPositionSetting
    {
        public static bool SetBindingPositionFuc(string printerName, PositionEnum position, out string err)
        {
            err = string.Empty;
            IntPtr hDrv = IntPtr.Zero;
            IntPtr hPrinter = IntPtr.Zero;
            IntPtr pDevMode = IntPtr.Zero;
            IntPtr pInfo = IntPtr.Zero;
            try
            {
                hDrv = KMDrvAPI.KMDrvOpen(printerName, 2);
                if (hDrv == IntPtr.Zero)
                {
                    err = "KMDrvOpen failed: " + printerName;
                    return false;
                }
                KMDrvAPI.KMDRV_COMMON_INFO info = new KMDrvAPI.KMDRV_COMMON_INFO() { dwVer = 1 };
                // dwSize comes from the marshalled size of the struct itself, so it matches the
                // layout passed by ref.
                info.dwSize = (UInt32)Marshal.SizeOf(info);
                info.dwParam01 = (uint)position;
                // Any return of zero or less from the driver is treated as failure, and the
                // driver's own last-error code is reported.
                if (KMDrvAPI.KMDrvSetStatus(hDrv, 16, ref info, IntPtr.Zero, 1) <= 0)
                {
                    err = "KMDrvSetStatus error " + KMDrvAPI.KMDrvGetLastError(hDrv);
                    return false;
                }
                // This first call passes no buffer, and its positive return is taken as the byte
                // size of the DEVMODE.
                int size = KMDrvAPI.KMDrvDevMode(hDrv, IntPtr.Zero, IntPtr.Zero, 3);
                if (size <= 0)
                {
                    err = "KMDrvDevMode error " + KMDrvAPI.KMDrvGetLastError(hDrv);
                    return false;
                }
                byte[] devMode = new byte[size];
                // The second call fills the buffer sized by the first call.
                if (KMDrvAPI.KMDrvDevMode(hDrv, devMode, IntPtr.Zero, 3) <= 0)
                {
                    err = "KMDrvDevMode error " + KMDrvAPI.KMDrvGetLastError(hDrv);
                    return false;
                }
                if (!PrtSetLandscape.OpenPrinter(printerName, ref hPrinter, 0))
                {
                    err = "OpenPrinter failed: " + printerName;
                    return false;
                }
                // PRINTER_INFO_9 holds only the pointer to the DEVMODE.
                pDevMode = Marshal.AllocHGlobal(size);
                // SetPrinter takes unmanaged memory, so the managed bytes are copied into an
                // HGlobal block of the same size.
                Marshal.Copy(devMode, 0, pDevMode, size);
                // This pointer-sized block serves as the PRINTER_INFO_9 structure.
                pInfo = Marshal.AllocHGlobal(IntPtr.Size);
                Marshal.WriteIntPtr(pInfo, pDevMode);
                if (!PrtSetLandscape.SetPrinter(hPrinter, 9, pInfo, 0))
                {
                    err = "SetPrinter error " + Marshal.GetLastWin32Error();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
            finally
            {
                // Both blocks must stay alive until SetPrinter returns, so they are freed only
                // here.
                if (pInfo != IntPtr.Zero) Marshal.FreeHGlobal(pInfo);
                if (pDevMode != IntPtr.Zero) Marshal.FreeHGlobal(pDevMode);
                if (hPrinter != IntPtr.Zero) PrtSetLandscape.ClosePrinter(hPrinter);
                if (hDrv != IntPtr.Zero) KMDrvAPI.KMDrvClose(hDrv);
            }
        }
    }
}
