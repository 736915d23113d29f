/*
 * Stores portrait or landscape as a named printer's default orientation, by the same route
 * PrtSetDuplex uses. The settings of a PrintDocument are converted to a DEVMODE and written with
 * SetPrinter at level 9, using the global-memory imports of PrtSetDuplex.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace GARVAREN.Print.Print
{
    public class PrtSetLandscape
    {
        [DllImport("winspool.drv", EntryPoint = "SetPrinter")]
        public static extern bool SetPrinter(IntPtr hPrinter, int level, IntPtr lpBytes, int command);
        [DllImport("winspool.drv", EntryPoint = "OpenPrinter")]
        public static extern bool OpenPrinter(string lpszPrinterName, ref IntPtr hPrinter, int pDefault);
        [DllImport("winspool.drv", EntryPoint = "ClosePrinter")]
        public static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", EntryPoint = "GetPrinter")]
        public static extern int GetPrinter(int hPrinter, int Level, ref int pPrinter, int cbBuf, ref int pcbNeeded);


        /// <summary>
        /// 设置打印机横向
        /// </summary>
        /// <param name="printName">打印机名称</param>
        /// <param name="landscape">是否横出纸，true：横出纸，false:竖出纸</param>
        /// <returns></returns>
        public static bool SetLandscape(string printName, bool landscape)
        {
            try
            {
                PrintDocument pt = new PrintDocument();
                pt.PrinterSettings.PrinterName = printName;
                // Only the Landscape flag is changed. Every other DEVMODE field comes from the
                // printer's current defaults as PrintDocument reads them.
                pt.DefaultPageSettings.Landscape = landscape;
                IntPtr hPrinter = System.IntPtr.Zero;
                if (!OpenPrinter(printName, ref hPrinter, 0))
                {
                    return false;
                }
                IntPtr hdevmode = pt.PrinterSettings.GetHdevmode(pt.DefaultPageSettings);
                // Level 9 takes a PRINTER_INFO_9, whose one field points at the locked DEVMODE.
                IntPtr pInfo = Marshal.AllocHGlobal(IntPtr.Size);
                Marshal.WriteIntPtr(pInfo, PrtSetDuplex.GlobalLock(hdevmode));
                bool success = SetPrinter(hPrinter, 9, pInfo, 0);
                // Cleanup order matches PrtSetDuplex: the info block, then the DEVMODE lock and
                // handle, then the printer handle, on success and on failure alike.
                Marshal.FreeHGlobal(pInfo);
                PrtSetDuplex.GlobalUnlock(hdevmode);
                PrtSetDuplex.GlobalFree(hdevmode);
                ClosePrinter(hPrinter);
                if (!success)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                // Exceptions are not logged here, so the caller only sees false.
                return false;
            }

        }
    }
}
