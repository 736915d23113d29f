/*
 * Builds a DEVMODE from .NET print settings for duplex and color and stores it as the printer's
 * per-user default through SetPrinter level 9, returning whether that succeeded.
 */
using System;
using System.Runtime.InteropServices;

namespace Qualetia.InstallUninstall.PrtSet
{
    public class GeneralPrtSet
    {
        [DllImport("winspool.drv")]
        public static extern bool SetPrinter(IntPtr hPrinter, int level, IntPtr lpBytes, int command);
        [DllImport("winspool.drv")]
        public static extern bool OpenPrinter(string lpszPrinterName, ref IntPtr hPrinter, int pDefault);

        [DllImport("winspool.drv")]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        private static extern bool GlobalUnlock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalFree(IntPtr hMem);

        public static bool Set(string printName, bool isDuplex, bool isColor)
        {
            try
            {
             
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                

                pd.PrinterSettings.PrinterName = printName;

                if (isDuplex)
                {
                    // Duplex printing uses the Vertical mode; otherwise pages print on one side
                    // only.
                    pd.DefaultPageSettings.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Vertical;
                }
                else
                    pd.DefaultPageSettings.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Simplex;


                //彩色or黑白打印
                pd.DefaultPageSettings.Color = isColor;

                IntPtr phPrinter = IntPtr.Zero;

                // Returns false before any DEVMODE memory is created, so nothing needs releasing
                // on this path.
                if (!OpenPrinter(printName, ref phPrinter, 0))
                {
                    return false;
                }

                // GetHdevmode returns a global memory handle that the caller owns. It is locked
                // here to get a pointer and freed with GlobalFree afterwards.
                IntPtr hDevMode = pd.PrinterSettings.GetHdevmode(pd.DefaultPageSettings);
                IntPtr pDevMode = GlobalLock(hDevMode);
                // A hand-built PRINTER_INFO_9: a block of IntPtr.Size bytes holding only the
                // DEVMODE pointer.
                IntPtr pInfo = Marshal.AllocHGlobal(IntPtr.Size);
                Marshal.WriteIntPtr(pInfo, pDevMode);
                bool b = SetPrinter(phPrinter, 9, pInfo, 0);
                // Cleanup runs only after SetPrinter has read the data, releasing items in reverse
                // order of acquisition.
                Marshal.FreeHGlobal(pInfo);
                GlobalUnlock(hDevMode);
                GlobalFree(hDevMode);
                ClosePrinter(phPrinter);
             

                if (b)
                {
        
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
