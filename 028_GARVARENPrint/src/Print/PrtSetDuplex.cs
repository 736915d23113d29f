/*
 * Changes a named printer's stored default duplex mode through the Windows spooler. SetDuplex
 * builds a PrintDocument for the printer and edits the Duplex value in its default settings.
 * GetHdevmode then turns those settings into a DEVMODE, which SetPrinter writes at level 9. The
 * duplex code 1, 2 or 3 selects Simplex, Vertical or Horizontal, and any other code keeps the
 * value as read. PrtSetLandscape also uses the GlobalLock, GlobalUnlock and GlobalFree imports
 * declared here.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace GARVAREN.Print.Print
{
    public class PrtSetDuplex
    {
        [DllImport("winspool.drv", EntryPoint = "SetPrinter")]
        public static extern bool SetPrinter(IntPtr hPrinter, int level, IntPtr lpBytes, int command);
        [DllImport("winspool.drv", EntryPoint = "OpenPrinter")]
        public static extern bool OpenPrinter(string lpszPrinterName, ref IntPtr hPrinter, int pDefault);
        [DllImport("winspool.drv", EntryPoint = "ClosePrinter")]
        public static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("kernel32.dll", EntryPoint = "GlobalLock")]
        public static extern IntPtr GlobalLock(IntPtr hMem);
        [DllImport("kernel32.dll", EntryPoint = "GlobalUnlock")]
        public static extern bool GlobalUnlock(IntPtr hMem);
        [DllImport("kernel32.dll", EntryPoint = "GlobalFree")]
        public static extern IntPtr GlobalFree(IntPtr hMem);
        [DllImport("winspool.drv", EntryPoint = "GetPrinter")]
        public static extern int GetPrinter(int hPrinter, int Level, ref int pPrinter, int cbBuf, ref int pcbNeeded);


        /// <summary>
        /// 设置打印机双面
        /// </summary>
        /// <param name="printName">打印机名称</param>
        /// <param name="duplex">1:单面；2：左右；3：上下</param>
        /// <returns></returns>
        public static bool SetDuplex(string printName, int duplex)
        {
            try
            {
                PrintDocument pt = new PrintDocument();
                pt.PrinterSettings.PrinterName = printName;
                AppLog.DebugFormatted("打印机：{0} 修改单双面参数：{1}", printName, duplex);
                // The requested mode is applied only when the printer reports duplex support.
                // Otherwise Duplex.Default is stored, whatever code was passed.
                if (pt.DefaultPageSettings.PrinterSettings.CanDuplex)
                {
                    AppLog.Debug("SetDuplex1");
                    switch (duplex)
                    {
                        case 1:
                            // If the printer already holds the requested mode, the method returns
                            // true at once and the spooler is not called. Cases 2 and 3 behave the
                            // same way.
                            if (pt.DefaultPageSettings.PrinterSettings.Duplex == Duplex.Simplex)
                            {
                                AppLog.Debug("SetDuplex2");
                                return true;
                            }
                            pt.DefaultPageSettings.PrinterSettings.Duplex = Duplex.Simplex;
                            AppLog.Debug("SetDuplex3");
                            break;
                        case 2:
                            if (pt.DefaultPageSettings.PrinterSettings.Duplex == Duplex.Vertical)
                            {
                                AppLog.Debug("单双面一样，不修改:" + Duplex.Vertical.ToString());
                                return true;
                            }
                            pt.DefaultPageSettings.PrinterSettings.Duplex = Duplex.Vertical;
                            break;
                        case 3:
                            if (pt.DefaultPageSettings.PrinterSettings.Duplex == Duplex.Horizontal)
                            {
                                AppLog.Debug("单双面一样，不修改:" + Duplex.Horizontal.ToString());
                                return true;
                            }
                            pt.DefaultPageSettings.PrinterSettings.Duplex = Duplex.Horizontal;
                            break;
                        // An unknown code keeps the Duplex value read from the printer, and that
                        // unchanged DEVMODE is still written back below.
                        default:
                            break;
                    }

                }
                else
                {
                    AppLog.Debug("SetDuplex Default");
                    pt.DefaultPageSettings.PrinterSettings.Duplex = Duplex.Default;
                }
                AppLog.DebugFormatted("Duplex：{0} ", pt.DefaultPageSettings.PrinterSettings.Duplex);
                IntPtr hPrinter = System.IntPtr.Zero;
                // If the printer cannot be opened, the method returns false before any DEVMODE
                // memory is allocated.
                if (!OpenPrinter(printName, ref hPrinter, 0))
                {
                    return false;
                }
                // GetHdevmode returns a global-memory handle that belongs to the caller. It must
                // be locked to get a pointer and released with GlobalFree afterwards.
                IntPtr hdevmode = pt.PrinterSettings.GetHdevmode(pt.DefaultPageSettings);
                // Level 9 writes the per-user default DEVMODE, not the printer-wide one.
                // Level 9 takes a PRINTER_INFO_9, whose one field points at the locked DEVMODE.
                IntPtr pInfo = Marshal.AllocHGlobal(IntPtr.Size);
                Marshal.WriteIntPtr(pInfo, GlobalLock(hdevmode));
                bool success = SetPrinter(hPrinter, 9, pInfo, 0);
                // Cleanup runs in this order whether or not SetPrinter succeeded: first the
                // one-pointer info block, then the DEVMODE lock and handle, and last the printer
                // handle.
                Marshal.FreeHGlobal(pInfo);
                GlobalUnlock(hdevmode);
                GlobalFree(hdevmode);
                ClosePrinter(hPrinter);
                if (!success)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception thrown along the way is logged and reported to the caller as
                // false.
                AppLog.Error("SetPaperSource", ex);
                return false;
            }

        }
    }
}
