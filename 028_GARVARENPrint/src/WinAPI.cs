/*
 * P/Invoke declarations and marshaling structs for the Windows spooler (winspool.drv), GDI and
 * kernel32, plus two word-splitting helpers. DocumentProperties, GetPrinter and CopyMemory have
 * overloads that take byte arrays, IntPtr or ref structs. These let callers move DEVMODE and
 * PRINTER_INFO_9 data between managed buffers and unmanaged memory. The class holds no state.
 */
using System;
using System.Runtime.InteropServices;

namespace GARVAREN.Print
{
    class WinAPI
    {
        /// <summary>
        /// These are DocumentProperties fMode flags, which combine as bits; for example,
        /// DM_IN_BUFFER | DM_OUT_BUFFER equals 10 and merges an input DEVMODE and writes the
        /// result.
        /// </summary>
        public const uint DM_IN_BUFFER = 8;
        public const uint DM_IN_PROMPT = 4;
        public const uint DM_OUT_BUFFER = 2;
        public const uint DM_OUT_DEFAULT = 1;

        /// <summary>
        /// Character counts for the fixed name fields in DEVMODE; with CharSet.Unicode each field
        /// takes 64 bytes.
        /// </summary>
        public const int CCHDEVICENAME = 32;
        public const int CCHFORMNAME = 32;

        /// <summary>
        /// Mirrors only the public DEVMODE fields. The driver-private bytes counted by
        /// dmDriverExtra follow them in native memory and are not part of this struct, so the ref
        /// DEVMODE overloads pass only the public part.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
        public struct DEVMODE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHDEVICENAME)]
            public string dmDeviceName;
            public short dmSpecVersion;
            public short dmDriverVersion;
            public short dmSize;
            public short dmDriverExtra;
            /// <summary>
            /// Bit mask telling the driver which of the following members hold valid values.
            /// </summary>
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
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHFORMNAME)]
            public string dmFormName;
            public short dmUnusedPadding;
            public int dmBitsPerPel;
            public int dmPelsWidth;
            public int dmPelsHeight;
            public int dmDisplayFlags;
            public int dmDisplayFrequency;
        };

        /// <summary>
        /// Passed by value to OpenPrinter; DesiredAccess is the access mask requested for the
        /// printer handle.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
        public struct PRINTER_DEFAULTS
        {
            public IntPtr pDatatype;
            public IntPtr pDevMode;
            public int DesiredAccess;
        }

        /// <summary>
        /// Level 9 of GetPrinter and SetPrinter, holding a pointer to the per-user default DEVMODE.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
        public struct PRINTER_INFO_9
        {
            public IntPtr pDM;
        }

        /// <summary>
        /// cbSize must be set to the struct's marshaled size before StartDoc; the strings are
        /// marshaled as Unicode pointers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
        public struct DOCINFO
        {
            public int cbSize;
            public string lpszDocName;
            public string lpszOutput;
            public string lpszDatatype;
            public int fwType;
        }

        [DllImport("kernel32", EntryPoint = "OutputDebugStringW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern void OutputDebugString(string lpStr);

        /// <summary>
        /// On success hPrinter receives a handle that must be released with ClosePrinter; the
        /// IntPtr overload below allows IntPtr.Zero to be passed for the defaults.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern bool OpenPrinter(string pPrinterName, ref IntPtr hPrinter, PRINTER_DEFAULTS pDefault);

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern bool OpenPrinter(string pPrinterName, ref IntPtr hPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>
        /// With a null output and fMode 0 the call returns the required size. With DM_OUT_BUFFER
        /// the output must be at least that large, including the driver-private bytes, which is why
        /// the byte[] and IntPtr forms exist.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, ref DEVMODE pDevModeOutput, ref DEVMODE pDevModeInput, uint fMode);

        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, byte[] pDevModeOutput, byte[] pDevModeInput, uint fMode);

        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, byte[] pDevModeOutput, IntPtr pDevModeInput, uint fMode);

        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, uint fMode);

        [DllImport("winspool.drv", EntryPoint = "SetPrinterW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern bool SetPrinter(IntPtr hPrinter, uint Level, byte[] pPrinter, uint Command);

        /// <summary>
        /// Usual pattern: call first with an empty buffer to learn pcbNeeded, then allocate that
        /// many bytes and call again.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "GetPrinterW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern bool GetPrinter(IntPtr hPrinter, uint Level, byte[] pPrinter, uint cbBuf, ref uint pcbNeeded);

        [DllImport("winspool.drv", EntryPoint = "GetPrinterW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern bool GetPrinter(IntPtr hPrinter, uint Level, IntPtr pPrinter, uint cbBuf, ref uint pcbNeeded);

        /// <summary>
        /// lpInitData takes a complete DEVMODE as raw bytes, or null for the driver's defaults.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "CreateDCW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern IntPtr CreateDC(
            [MarshalAs(UnmanagedType.LPWStr)] string lpDriverName,
            [MarshalAs(UnmanagedType.LPWStr)] string lpDeviceName,
            [MarshalAs(UnmanagedType.LPWStr)] string lpOutput,
            byte[] lpInitData);

        [DllImport("gdi32", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int DeleteDC(IntPtr hDc);

        /// <summary>
        /// nCount is the number of characters in lpString.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "TextOutW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int TextOut(IntPtr hDc, int X, int Y, [MarshalAs(UnmanagedType.LPWStr)] string lpString, int nCount);

        /// <summary>
        /// A job runs StartDoc, then StartPage and EndPage for each page, then EndDoc.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "StartDocW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int StartDoc(IntPtr hDc, ref DOCINFO lpdi);

        [DllImport("gdi32", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int EndDoc(IntPtr hDc);

        [DllImport("gdi32", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int StartPage(IntPtr hDc);

        [DllImport("gdi32", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int EndPage(IntPtr hDc);

        /// <summary>
        /// RtlMoveMemory copies cbCopy bytes and allows overlapping ranges; the overloads let
        /// either side be a managed array or struct.
        /// </summary>
        [DllImport("KERNEL32", EntryPoint = "RtlMoveMemory", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern void CopyMemory(IntPtr hpvDest, IntPtr hpvSource, int cbCopy);

        [DllImport("KERNEL32", EntryPoint = "RtlMoveMemory", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern void CopyMemory(byte[] hpvDest, IntPtr hpvSource, int cbCopy);

        [DllImport("KERNEL32", EntryPoint = "RtlMoveMemory", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern void CopyMemory(IntPtr hpvDest, byte[] hpvSource, int cbCopy);

        /// <summary>
        /// Reads the pDM pointer out of a level-9 GetPrinter byte buffer, and the overload below
        /// writes it back into a buffer for SetPrinter.
        /// </summary>
        [DllImport("KERNEL32", EntryPoint = "RtlMoveMemory", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern void CopyMemory(ref PRINTER_INFO_9 hpvDest, byte[] hpvSource, int cbCopy);

        [DllImport("KERNEL32", EntryPoint = "RtlMoveMemory", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern void CopyMemory(byte[] hpvDest, ref PRINTER_INFO_9 hpvSource, int cbCopy);

        /// <summary>
        /// Returns the upper 16 bits; for 0x00020001 this gives 2, while LOWORD below gives 1.
        /// </summary>
        public static UInt32 HIWORD(UInt32 dwVal)
        {
            return (dwVal >> 16);
        }

        public static UInt32 LOWORD(UInt32 dwVal)
        {
            return (dwVal & 0xFFFF);
        }
    }
}
