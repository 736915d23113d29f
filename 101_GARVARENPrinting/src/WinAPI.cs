/*
 * Reads a spooled job's DEVMODE through winspool and maps it onto a System.Printing.PrintTicket.
 * GetPrintTicket opens the printer, then GetDevMode calls GetJob at level 2 twice, first to size a
 * buffer and then to fill it. It copies the JOB_INFO_2 record and the DEVMODE that record points
 * to into managed structs. The printer handle is closed before any field is mapped. The mapping
 * writes into the ticket the caller passes in and returns that same object. A failure to open the
 * printer, to fetch the job or to find a positive colour field is raised as an exception.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Xps.Packaging;
using System.Printing;
using System.Management;

namespace GARVAREN.Printing
{
    public static class WinAPI
    {
        /// <summary>
        /// ANSI DEVMODE layout, as returned by the Ansi GetJob import. Field order and sizes must match the native structure because it
        /// is filled by copying raw memory. Only fields up to dmReserved2 are read, and any
        /// driver-private bytes after them are ignored.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct DevMode
        {
            /// <summary>
            /// Fixed 32-byte text field. With the struct's Ansi charset each character takes one
            /// byte, which keeps later offsets in line with the native layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmDeviceName;
            [MarshalAs(UnmanagedType.U2)]
            public short dmSpecVersion;
            [MarshalAs(UnmanagedType.U2)]
            public short dmDriverVersion;
            [MarshalAs(UnmanagedType.U2)]
            public short dmSize;
            [MarshalAs(UnmanagedType.U2)]
            public short dmDriverExtra;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmFields;
            [MarshalAs(UnmanagedType.I2)]
            public short dmOrientation;
            [MarshalAs(UnmanagedType.I2)]
            public short dmPaperSize;
            [MarshalAs(UnmanagedType.I2)]
            public short dmPaperLength;
            [MarshalAs(UnmanagedType.I2)]
            public short dmPaperWidth;
            [MarshalAs(UnmanagedType.I2)]
            public short dmScale;
            [MarshalAs(UnmanagedType.I2)]
            public short dmCopies;
            [MarshalAs(UnmanagedType.I2)]
            public short dmDefaultSource;
            [MarshalAs(UnmanagedType.I2)]
            public short dmPrintQuality;
            [MarshalAs(UnmanagedType.I2)]
            public short dmColor;
            [MarshalAs(UnmanagedType.I2)]
            public short dmDuplex;
            [MarshalAs(UnmanagedType.I2)]
            public short dmYResolution;
            [MarshalAs(UnmanagedType.I2)]
            public short dmTTOption;
            [MarshalAs(UnmanagedType.I2)]
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmFormName;
            [MarshalAs(UnmanagedType.U2)]
            public short dmLogPixels;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmBitsPerPel;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmPelsWidth;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmPelsHeight;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmNup;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmDisplayFrequency;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmICMMethod;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmICMIntent;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmMediaType;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmDitherType;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmReserved1;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 dmReserved2;
        }
        /// <summary>
        /// Passed to OpenPrinter with every field at its default: no data type, no DEVMODE and zero
        /// requested access.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct PrinterDefaults
        {
            [MarshalAs(UnmanagedType.LPTStr)]
            public String pDatatype;
            public IntPtr pDevMode;
            [MarshalAs(UnmanagedType.I4)]
            public int DesiredAccess;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinter", SetLastError = true
            , CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, ref PrinterDefaults pDefault);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true
            , ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        const int DM_ORIENTATION = 0x00000001;

        /// <summary>
        /// Filled from the GetJob buffer by Marshal.PtrToStructure, so field order must follow the
        /// native level-2 job record. Strings are read as ANSI, which matches the Ansi GetJob
        /// import. pDevMode stays a raw pointer that GetDevMode reads separately.
        /// </summary>
        private struct JOB_INFO_2 
        {
            public UInt32 JobId;
            public string pPrinterName;
            public string pMachineName;
            public string pUserName;
            public string pDocument;
            public string pNotifyName;
            public string pDatatype;
            public string pPrintProcessor;
            public string pParameters;
            public string pDriverName;
            public IntPtr pDevMode;
            public string pStatus;
            public IntPtr pSecurityDescriptor;
            public UInt32 Status;
            public UInt32 Priority;
            public UInt32 Position;
            public UInt32 StartTime;
            public UInt32 UntilTime;
            public UInt32 TotalPages;
            public UInt32 Size;
            public IntPtr Submitted;
            public UInt32 Time;
            public UInt32 PagesPrinted;
        };

        [DllImport("winspool.drv", SetLastError = true, CharSet = CharSet.Ansi)]
        static extern bool GetJob(IntPtr hPrinter, int dwJobId, int Level, IntPtr lpJob, int cbBuf, ref int lpbSizeNeeded);      

        /// <summary>
        /// The first GetJob passes no buffer and a size of 0, so it fails and reports the needed
        /// size in pcbNeeded. At that point only a reported size of zero is treated as an error.
        /// The buffer is twice the reported size, so 1500 bytes allocates 3000 while cbBuf still
        /// says 1500. The DEVMODE is copied into a managed struct before FreeHGlobal releases the
        /// buffer.
        /// </summary>
        private static WinAPI.DevMode GetDevMode(IntPtr _printerHandle, int jobId)
        {
            // get size
            int pcbNeeded = 0; IntPtr pJob = default(IntPtr);
            if (!GetJob(_printerHandle, jobId, 2, pJob, 0, ref pcbNeeded))
                if (pcbNeeded == 0)
                    throw new Exception("GetJob for JOB_INFO_2 failed on handle: " 
                        + _printerHandle.ToString() + " for job: " + jobId);

            // Allocate appropriate memory, call again
            if (pcbNeeded > 0)
            {
                // apparently needs extra padding
                pJob = System.Runtime.InteropServices.Marshal.AllocHGlobal(pcbNeeded * 2);
            }
            if (!GetJob(_printerHandle, jobId, 2, pJob, pcbNeeded, ref pcbNeeded))
                throw new Exception(
                    "GetJob for JOB_INFO_2 failed on handle: " + _printerHandle.ToString()
                    + " for job: " + jobId);

            JOB_INFO_2 jobInfo2 = new JOB_INFO_2();
            jobInfo2 = (JOB_INFO_2)Marshal.PtrToStructure(pJob, jobInfo2.GetType());

            DevMode devMode = new DevMode();
            devMode = (DevMode)Marshal.PtrToStructure(jobInfo2.pDevMode, devMode.GetType());

            System.Runtime.InteropServices.Marshal.FreeHGlobal(pJob);
            return devMode;
        }

        /// <summary>
        /// Maps the job's DEVMODE onto inpt and returns it. inpt is changed in place, not copied.
        /// The job is found by printer name and spooler job id.
        /// </summary>
        public static System.Printing.PrintTicket GetPrintTicket(string printerName, int jobid, System.Printing.PrintTicket inpt)
        {
            System.Printing.PrintTicket pt = inpt;
            IntPtr _printerHandle = IntPtr.Zero;
            PrinterDefaults defaults = new PrinterDefaults();
            // The return value is not checked; a zero handle after the call is what marks failure,
            // reported with the last Win32 error.
            OpenPrinter(printerName, out _printerHandle, ref defaults);

            if (_printerHandle == IntPtr.Zero)
                throw new Exception("OpenPrinter() Failed with error code " + Marshal.GetLastWin32Error());

            WinAPI.DevMode iDM;
            try
            {
                iDM = GetDevMode(_printerHandle, jobid);
            }
            finally
            {
                // Closing in finally releases the handle even when GetDevMode throws. iDM is a
                // managed copy, so it stays usable after the close.
                ClosePrinter(_printerHandle);
            }

            // A dmColor of zero or less counts as a DEVMODE that was not read, and ends in the
            // exception below instead of a partly filled ticket. Inside this branch only 2 is
            // colour, and 1 or any other positive value is monochrome.
            if (iDM.dmColor > 0)
            {
                pt.CopyCount = iDM.dmCopies;
                //dmDuplex
                //DMDUP_SIMPLEX = 1 单面打印
                //DMDUP_HORIZONTAL = 2 水平双面打印
                //DMDUP_VERTICAL = 3 垂直双面打印 
                switch (iDM.dmDuplex)
                {
                    case 1://DMDUP_SIMPLEX:单面打印
                        pt.Duplexing = Duplexing.OneSided;
                        break;
                    case 2://DMDUP_HORIZONTAL:水平双面打印
                        pt.Duplexing = Duplexing.TwoSidedLongEdge;
                        break;
                    case 3://DMDUP_VERTICAL:垂直双面打印
                        pt.Duplexing = Duplexing.TwoSidedShortEdge;
                        break;
                    default://Not specified 未定义的
                        pt.Duplexing = Duplexing.OneSided;
                        break;
                }

                //dmDefaultSource 
                //DMBIN_UPPER = 1　上部纸盘 
                //DMBIN_ONLYONE = 1　只有一个纸盘 
                //DMBIN_MANUAL = 4　手动进纸 
                pt.InputBin = iDM.dmDefaultSource == 0x0004 ? InputBin.Manual : InputBin.AutoSelect;

                //dmColor 
                //DMCOLOR_COLOR = 2 彩色打印 
                //DMCOLOR_MONOCHROME = 1 单色（黑白）打印 
                pt.OutputColor = iDM.dmColor == 0x0002 ? OutputColor.Color : OutputColor.Monochrome;

                // DEVMODE widths and lengths are in tenths of a millimetre. When either is zero or
                // less, the fallback below is A4 given as 2100 by 2970 in those units. All are
                // converted to the 1/96 inch units PageMediaSize takes.
                if (iDM.dmPaperWidth > 0 && iDM.dmPaperLength > 0)
                {
                    // Known paper codes are mapped to a PageMediaSizeName; others get an unnamed size.
                    if (ToMediaSizeName(iDM.dmPaperSize) != PageMediaSizeName.Unknown)
                    {
                        // For A4 (code 9, 2100 by 2970), the width is 2100 × 96 / 254 ≈ 793.7 and
                        // the height is 2970 × 96 / 254 ≈ 1122.5, named ISOA4.
                        pt.PageMediaSize = new PageMediaSize(ToMediaSizeName(iDM.dmPaperSize), iDM.dmPaperWidth * 96.0 / 254.0, iDM.dmPaperLength * 96.0 / 254.0);
                    }
                    else 
                    {
                        // A code outside the six that ToMediaSizeName knows keeps only the
                        // converted width and height, with no name.
                        pt.PageMediaSize = new PageMediaSize(iDM.dmPaperWidth * 96.0 / 254.0, iDM.dmPaperLength * 96.0 / 254.0);
                    }
                }
                else 
                {
                    // Uses the same A4 numbers as above whenever either DEVMODE dimension is zero
                    // or negative, whatever dmPaperSize says.
                    pt.PageMediaSize = new PageMediaSize(PageMediaSizeName.ISOA4, 2100 * 96.0 / 254.0, 2970 * 96.0 / 254.0);
                }

                //dmOrientation 
                //DMORIENT_LANDSCAPE = 2　横打 
                //DMORIENT_PORTRATE = 1　竖打
                pt.PageOrientation = iDM.dmOrientation == 0x0001 ? PageOrientation.Portrait : PageOrientation.Landscape;

                //dmPaperSize
                //DMPAPER_LETTER = 1　信纸8.5*11in 
                //DMPAPER_A3 = 8　A3,297*420MM 
                //DMPAPER_A4 = 9　A4,210*297MM 
                //DMPAPER_A5 = 11　A5,148*210MM 
                //DMPAPER_B4 = 12 B4(JIS),250*354 
                //DMPAPER_B5 = 13　B5(JIS),182*257MM
                if (iDM.dmPaperSize <= 0 )
                    pt.PagesPerSheet = 250;
                else
                    pt.PagesPerSheet = iDM.dmPaperSize;

            }
            else
            {
                throw new Exception("Could not get job details");
            }
            return pt;
        }

        /// <summary>
        /// Maps the six paper codes listed in GetPrintTicket to PageMediaSizeName. Any other code
        /// returns Unknown, which sends the caller to the unnamed-size branch.
        /// </summary>
        private static PageMediaSizeName ToMediaSizeName(short dmPaperSize)
        {
            switch (dmPaperSize)
            {
                case 1: return PageMediaSizeName.NorthAmericaLetter;
                case 8: return PageMediaSizeName.ISOA3;
                case 9: return PageMediaSizeName.ISOA4;
                case 11: return PageMediaSizeName.ISOA5;
                case 12: return PageMediaSizeName.JISB4;
                case 13: return PageMediaSizeName.JISB5;
                default: return PageMediaSizeName.Unknown;
            }
        }
    }
}
