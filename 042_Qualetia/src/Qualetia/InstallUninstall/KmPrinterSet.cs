/*
 * Applies one of four stored DEVMODE byte images to a printer as its per-user default settings,
 * chosen by the duplex and color flags. Set first uses the handle from KMDrvOpen to ask the vendor
 * driver how large its DEVMODE is. It then loads the matching .bin file from the KMDevMode folder
 * beside the application and fits it to that size. Finally it passes the data to SetPrinter at
 * level 9 inside a PRINTER_INFO_9 block. WinAPI holds the winspool, gdi32 and kernel32 imports and
 * struct layouts this path relies on, plus further printing and drawing declarations.
 */
namespace Qualetia.InstallUninstall
{
    using System;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.InteropServices;

    public class KmPrinterSet
    {
        /// <summary>
        /// Does nothing when KMDrvOpen returns a zero handle, and reports no result or error to the
        /// caller.
        /// </summary>
        public static void Set(string printName, bool isDuplex, bool isColor)
        {
            IntPtr hDrv = KMDrvAPI.KMDrvOpen(printName, 2);
            if (hDrv != IntPtr.Zero)
            {
                KMDrvAPI.KMDRV_COMMON_INFO kMdrvCommonInfo;
                byte[] buffer = new byte[0x40];
                kMdrvCommonInfo = new KMDrvAPI.KMDRV_COMMON_INFO {
                    dwVer = 1
                };
                kMdrvCommonInfo.dwSize = (uint) Marshal.SizeOf((object) kMdrvCommonInfo);
                int cbDevMode = 0;
                uint num2 = 0;
                // With no output buffer, the returned value is taken as the driver's DEVMODE size
                // in bytes. That size later sets the buffer length, the unmanaged allocation and
                // the number of bytes copied.
                cbDevMode = KMDrvAPI.KMDrvDevMode(hDrv, IntPtr.Zero, IntPtr.Zero, 3);
                if (cbDevMode <= 0)
                {
                    uint code = KMDrvAPI.KMDrvGetLastError(hDrv);
                }
                num2 = (uint) cbDevMode;
                byte[] pDevModeOut = new byte[(int) num2];
                cbDevMode = KMDrvAPI.KMDrvDevMode(hDrv, pDevModeOut, IntPtr.Zero, 3);
                if (cbDevMode <= 0)
                {
                    uint num4 = KMDrvAPI.KMDrvGetLastError(hDrv);
                }
                IntPtr handle = IntPtr.Zero;
                uint cbNeeded = 0;
                // A size of zero skips the whole update and goes straight to closing the driver
                // handle.
                if (num2 != 0)
                {
                    string str = "";
                    // Every flag combination maps to exactly one file; for example, isDuplex true
                    // and isColor false selects duplexblack.bin. Here & and && give the same
                    // result because both operands are plain bools.
                    if ((isDuplex & isColor))
                    {
                        str = "duplexcolor.bin";
                    }
                    else if ((isDuplex && !isColor))
                    {
                        str = "duplexblack.bin";
                    }
                    else if (!isDuplex & isColor)
                    {
                        str = "simplexcolor.bin";
                    }
                    else if (!isDuplex && !isColor)
                    {
                        str = "simplexblack.bin";
                    }
                    // The path is the application base directory plus KMDevMode\ plus the chosen
                    // name. A missing or unreadable file throws out of Set, because nothing here
                    // catches it.
                    pDevModeOut = File.ReadAllBytes(AppDomain.CurrentDomain.BaseDirectory + @"KMDevMode\" + str);
                    if (WinAPI.OpenPrinter(printName, ref handle, IntPtr.Zero))
                    {
                        // Called with no buffer so that cbNeeded receives the byte count level 9
                        // needs. A zero count leaves the stored settings untouched.
                        WinAPI.GetPrinter(handle, 9, IntPtr.Zero, 0, ref cbNeeded);
                        if (cbNeeded != 0)
                        {
                            WinAPI.PRINTER_INFO_9 printer_info_;
                            printer_info_ = new WinAPI.PRINTER_INFO_9();
                            byte[] hpvSource = new byte[(int) cbNeeded];
                            WinAPI.GetPrinter(handle, 9, hpvSource, cbNeeded, ref cbNeeded);
                            byte[] hpvDest = new byte[Marshal.SizeOf(printer_info_)];
                            // The DEVMODE must live in unmanaged memory because PRINTER_INFO_9
                            // only carries a pointer to it. This block stays allocated until
                            // SetPrinter has returned.
                            printer_info_.pDM = Marshal.AllocHGlobal((int) num2);
                            // Truncates or zero-pads the file bytes to the driver's size, so the
                            // copy below never reads past the array. For example, a 1400-byte file
                            // with a 1500-byte driver size gains 100 zero bytes at the end.
                            Array.Resize(ref pDevModeOut, (int) num2);
                            WinAPI.CopyMemory(printer_info_.pDM, pDevModeOut, (int) num2);
                            // Flattens the struct, which is a single pointer of IntPtr.Size bytes,
                            // into a byte array so the byte[] overload of SetPrinter can pass it.
                            WinAPI.CopyMemory(hpvDest, ref printer_info_, Marshal.SizeOf(printer_info_));
                            // Level 9 sets the per-user default DEVMODE, and command 0 requests no
                            // printer-control action. Whichever way this returns, the pointed-to
                            // block is freed and the printer handle is closed.
                            if (WinAPI.SetPrinter(handle, 9, hpvDest, 0))
                            {
                                Marshal.FreeHGlobal(printer_info_.pDM);
                                WinAPI.ClosePrinter(handle);
                            }
                            else
                            {
                                Marshal.FreeHGlobal(printer_info_.pDM);
                                WinAPI.ClosePrinter(handle);
                            }
                        }
                    }
                }
                // Reached after the update, or directly when the size was zero, and releases the
                // handle taken by KMDrvOpen.
                KMDrvAPI.KMDrvClose(hDrv);
            }
        }
    }

    /// <summary>
    /// Four named binding-edge choices numbered 1 to 4, with no member for zero.
    /// </summary>
    internal enum PositionEnum
    {
        KmdrvBindingedgeAuto = 1,
        KmdrvBindingedgeLeft = 2,
        KmdrvBindingedgeRight = 3,
        KmdrvBindingedgeTop = 4
    }

    /// <summary>
    /// P/Invoke declarations whose entry points are named exactly, with ExactSpelling, so no A or W
    /// suffix lookup takes place.
    /// </summary>
    internal class WinAPI
    {
        /// <summary>
        /// Standard DocumentProperties fMode bit flags that can be combined; for example,
        /// DM_IN_BUFFER | DM_OUT_BUFFER gives 10.
        /// </summary>
        public const uint DM_IN_BUFFER = 8;
        public const uint DM_IN_PROMPT = 4;
        public const uint DM_OUT_BUFFER = 2;
        public const uint DM_OUT_DEFAULT = 1;
        /// <summary>
        /// 0x20 is 32 characters, the same length used by the inline name fields of DEVMODE.
        /// </summary>
        public const int CCHDEVICENAME = 0x20;
        public const int CCHFORMNAME = 0x20;

        [DllImport("kernel32", EntryPoint="OutputDebugStringW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern void OutputDebugString(string lpStr);
        [DllImport("winspool.drv", EntryPoint="OpenPrinterW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern bool OpenPrinter(string pPrinterName, ref IntPtr hPrinter, PRINTER_DEFAULTS pDefault);
        /// <summary>
        /// This overload takes an IntPtr so a null pointer can stand in place of PRINTER_DEFAULTS,
        /// as Set does.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint="OpenPrinterW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern bool OpenPrinter(string pPrinterName, ref IntPtr hPrinter, IntPtr pDefault);
        [DllImport("winspool.drv", EntryPoint="ClosePrinter", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);
        /// <summary>
        /// The four overloads differ only in how the DEVMODE buffers are passed: by struct
        /// reference, as managed byte arrays or as raw pointers.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint="DocumentPropertiesW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, string pDeviceName, ref DEVMODE pDevModeOutput, ref DEVMODE pDevModeInput, uint fMode);
        [DllImport("winspool.drv", EntryPoint="DocumentPropertiesW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, string pDeviceName, byte[] pDevModeOutput, byte[] pDevModeInput, uint fMode);
        [DllImport("winspool.drv", EntryPoint="DocumentPropertiesW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, string pDeviceName, byte[] pDevModeOutput, IntPtr pDevModeInput, uint fMode);
        [DllImport("winspool.drv", EntryPoint="DocumentPropertiesW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, uint fMode);
        [DllImport("winspool.drv", EntryPoint="SetPrinterW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern bool SetPrinter(IntPtr hPrinter, uint Level, byte[] pPrinter, uint Command);
        [DllImport("winspool.drv", EntryPoint="GetPrinterW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern bool GetPrinter(IntPtr hPrinter, uint Level, byte[] pPrinter, uint cbBuf, ref uint pcbNeeded);
        [DllImport("winspool.drv", EntryPoint="GetPrinterW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern bool GetPrinter(IntPtr hPrinter, uint Level, IntPtr pPrinter, uint cbBuf, ref uint pcbNeeded);
        [DllImport("gdi32", EntryPoint="CreateDCW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern IntPtr CreateDC(string lpDriverName, string lpDeviceName, string lpOutput, byte[] lpInitData);
        [DllImport("gdi32", EntryPoint="DeleteDC", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern int DeleteDC(IntPtr hDc);
        [DllImport("gdi32", EntryPoint="TextOutW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern int TextOut(IntPtr hDc, int X, int Y, string lpString, int nCount);
        [DllImport("gdi32", EntryPoint="StartDocW", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern int StartDoc(IntPtr hDc, ref DOCINFO lpdi);
        [DllImport("gdi32", EntryPoint="EndDoc", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern int EndDoc(IntPtr hDc);
        [DllImport("gdi32", EntryPoint="StartPage", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern int StartPage(IntPtr hDc);
        [DllImport("gdi32", EntryPoint="EndPage", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern int EndPage(IntPtr hDc);
        /// <summary>
        /// Each overload maps to RtlMoveMemory, which copies cbCopy bytes and tolerates overlapping
        /// ranges. The parameter types only decide how the marshaller pins or converts each side.
        /// </summary>
        [DllImport("KERNEL32", EntryPoint="RtlMoveMemory", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern void CopyMemory(IntPtr hpvDest, IntPtr hpvSource, int cbCopy);
        [DllImport("KERNEL32", EntryPoint="RtlMoveMemory", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern void CopyMemory(byte[] hpvDest, IntPtr hpvSource, int cbCopy);
        [DllImport("KERNEL32", EntryPoint="RtlMoveMemory", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern void CopyMemory(IntPtr hpvDest, byte[] hpvSource, int cbCopy);
        [DllImport("KERNEL32", EntryPoint="RtlMoveMemory", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern void CopyMemory(ref PRINTER_INFO_9 hpvDest, byte[] hpvSource, int cbCopy);
        [DllImport("KERNEL32", EntryPoint="RtlMoveMemory", CharSet=CharSet.Unicode, ExactSpelling=true)]
        public static extern void CopyMemory(byte[] hpvDest, ref PRINTER_INFO_9 hpvSource, int cbCopy);
        /// <summary>
        /// Returns the upper 16 bits; for example, 0x00020001 gives 2.
        /// </summary>
        public static uint HIWORD(uint dwVal)
        {
            return (dwVal >> 0x10);
        }

        /// <summary>
        /// Keeps the lower 16 bits; for example, 0x00020001 gives 1.
        /// </summary>
        public static uint LOWORD(uint dwVal)
        {
            return (dwVal & 0xffff);
        }

        /// <summary>
        /// Describes only the public fields. The driver-private bytes counted by dmDriverExtra
        /// follow them in memory, so a complete driver DEVMODE has to be handled as a raw byte
        /// buffer, as Set does.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=8)]
        public struct DEVMODE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=0x20)]
            public string dmDeviceName;
            public short dmSpecVersion;
            public short dmDriverVersion;
            public short dmSize;
            public short dmDriverExtra;
            public uint dmFields;
            public short dmOrientation;
            public short dmPaperSize;
            public short dmPaperLength;
            public short dmPaperWidth;
            public short dmScale;
            public short dmCopies;
            public short dmDefaultSource;
            public short dmPrintQuality;
            public short dmColor;
            public short dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=0x20)]
            public string dmFormName;
            public short dmUnusedPadding;
            public int dmBitsPerPel;
            public int dmPelsWidth;
            public int dmPelsHeight;
            public int dmDisplayFlags;
            public int dmDisplayFrequency;
        }

        /// <summary>
        /// Win32 expects cbSize to be set to the marshalled size of this struct before StartDoc is
        /// called.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=8)]
        public struct DOCINFO
        {
            public int cbSize;
            public string lpszDocName;
            public string lpszOutput;
            public string lpszDatatype;
            public int fwType;
        }

        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=8)]
        public struct PRINTER_DEFAULTS
        {
            public IntPtr pDatatype;
            public IntPtr pDevMode;
            public int DesiredAccess;
        }

        /// <summary>
        /// Holds only the DEVMODE pointer, so its marshalled size is IntPtr.Size: 4 bytes in a
        /// 32-bit process and 8 in a 64-bit one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=8)]
        public struct PRINTER_INFO_9
        {
            public IntPtr pDM;
        }
    }
}
