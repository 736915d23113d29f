/*
 * Reads the print settings of a job. One path hands a job file to a parser chosen by printer brand
 * and format. Another opens an XPS file directly and normalises a few of its settings. A third
 * looks a job up in the local print server by id and downgrades colour and duplex settings that
 * the target queue does not list. The two native functions read and write named string flags in an
 * external library.
 */
using System;
using System.Printing;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using LogHelper;
using System.Management;

namespace GARVAREN.Printing
{
    public class JobParser
    {
        /// <summary>
        /// Both flag functions pass their strings to native code as UTF-16.
        /// </summary>
        [DllImport("SolraNex.Flags.dll", EntryPoint = "setLocalFlagW")]
        static extern bool setLocalFlagW([MarshalAs(UnmanagedType.LPWStr)]string theFlag, [MarshalAs(UnmanagedType.LPWStr)]string theValue);
        [DllImport("SolraNex.Flags.dll", EntryPoint = "getLocalFlagW")]
        static extern int getLocalFlagW([MarshalAs(UnmanagedType.LPWStr)]string theFlag, [MarshalAs(UnmanagedType.LPWStr)]StringBuilder theValue, int valueLength);

        //控制时间统计的函数
        static private void SetFlag(string FlagName, string FlagVules)
        {
            setLocalFlagW(FlagName, FlagVules);
        }
        /// <summary>
        /// Reads a flag into a buffer of 600 characters and passes that same size to the native
        /// call as the buffer's limit.
        /// </summary>
        static private string GetFlag(string FlagName)
        {
            StringBuilder sb = new StringBuilder(600);
            string x = FlagName;

            int t = getLocalFlagW(x, sb, 600);
            return sb.ToString();
        }



        /// <summary>
        /// Chooses a parser first by brand and then by job type, creating a fresh parser on each
        /// call. A brand or type with no case returns null, and so does any exception from a
        /// parser, so callers cannot tell a parse failure from an unsupported combination.
        /// </summary>
        static public GARVAREN_PrintTicket GetPrintTicket(FileInfo fi, JobType jobtype, PrinterBrand pb)
        {
            try
            {
                switch (pb)
                {
                    case PrinterBrand.KM:
                        switch (jobtype)
                        {
                            case JobType.pcl:
                                return new KM.PDLParser().GetPrintTickeFromPCL(fi);
                            case JobType.ps:
                                return new KM.PDLParser().GetPrintTickeFromPS(fi);
                            case JobType.xps:
                                return new KM.PDLParser().GetPrintTickeFromXPS(fi);
                        }
                        break;
                    case PrinterBrand.HP:
                        switch (jobtype)
                        {
                            case JobType.pcl:
                                return new HP.PDLParser().GetPrintTickeFromPCL(fi);
                            case JobType.ps:
                                return new HP.PDLParser().GetPrintTickeFromPS(fi);
                            case JobType.xps:
                                return new HP.PDLParser().GetPrintTickeFromXPS(fi);
                        }
                        break;
                    case PrinterBrand.Canon:
                        switch (jobtype)
                        {
                            case JobType.pcl:
                                return new Canon.PDLParser().GetPrintTickeFromPCL(fi);
                            case JobType.ps:
                                return new Canon.PDLParser().GetPrintTickeFromPS(fi);
                            case JobType.xps:
                                return new Canon.PDLParser().GetPrintTickeFromXPS(fi);
                        }
                        break;
                    case PrinterBrand.FX:
                        switch (jobtype)
                        {
                            case JobType.pcl:
                                return new FX.PDLParser().GetPrintTickeFromPCL(fi);
                            case JobType.ps:
                                return new FX.PDLParser().GetPrintTickeFromPS(fi);
                            case JobType.xps:
                                return new FX.PDLParser().GetPrintTickeFromXPS(fi);
                        }
                        break;
                    case PrinterBrand.KYOCERA:
                        switch (jobtype)
                        {
                            case JobType.pcl:
                                return new KYOCERA.PDLParser().GetPrintTickeFromPCL(fi);
                            case JobType.ps:
                                return new KYOCERA.PDLParser().GetPrintTickeFromPS(fi);
                            case JobType.xps:
                                return new KYOCERA.PDLParser().GetPrintTickeFromXPS(fi);
                        }
                        break;
                    case PrinterBrand.Sharp:
                        switch (jobtype)
                        {
                            case JobType.pcl:
                                return new Sharp.PDLParser().GetPrintTickeFromPCL(fi);
                            case JobType.ps:
                                return new Sharp.PDLParser().GetPrintTickeFromPS(fi);
                            case JobType.xps:
                                return new Sharp.PDLParser().GetPrintTickeFromXPS(fi);
                        }
                        break;
                    case PrinterBrand.SS:
                        switch (jobtype)
                        {
                            case JobType.pcl:
                                return new SS.PDLParser().GetPrintTickeFromPCL(fi);
                            case JobType.ps:
                                return new SS.PDLParser().GetPrintTickeFromPS(fi);
                            case JobType.xps:
                                return new SS.PDLParser().GetPrintTickeFromXPS(fi);
                        }
                        break;
                    case PrinterBrand.unknow:
                        switch (jobtype)
                        {
                            case JobType.pcl:
                                return new Default.PDLParser().GetPrintTickeFromPCL(fi);
                            case JobType.ps:
                                return new Default.PDLParser().GetPrintTickeFromPS(fi);
                            case JobType.xps:
                                return new Default.PDLParser().GetPrintTickeFromXPS(fi);
                        }
                        break;
                    default:
                        break;
                       
                }
            }
            catch
            {
                return null;
            }
            return null;
        }
        /// <summary>
        /// Builds a fresh ticket from the XPS sequence-level ticket, keeping only copy count,
        /// duplexing, colour, orientation and media size. If there is no sequence reader, a new
        /// ticket with its defaults is returned; any exception returns null.
        /// </summary>
        static public PrintTicket GetPrintTicket(FileInfo xps)
        {
            try
            {
                PrintTicket garvarenPT = new PrintTicket();
                XpsDocument doc = new XpsDocument(xps.FullName, FileAccess.Read);
                try
                {
                IXpsFixedDocumentSequenceReader docSeqReader = doc.FixedDocumentSequenceReader;

                if (docSeqReader != null)
                {
                    PrintTicket pt = docSeqReader.PrintTicket;

                    // Copy count is forced to at least 1: null, 0 or a negative value becomes 1.
                    if (pt.CopyCount != null && pt.CopyCount >= 1)
                        garvarenPT.CopyCount = pt.CopyCount;
                    else
                        garvarenPT.CopyCount = 1;

                    garvarenPT.Duplexing = pt.Duplexing;

                    // Only Color is kept; any other value, or none, becomes Grayscale.
                    if (pt.OutputColor == OutputColor.Color && pt.OutputColor != null)
                        garvarenPT.OutputColor = pt.OutputColor;
                    else
                        garvarenPT.OutputColor = OutputColor.Grayscale;

                    // Only Portrait is kept; any other orientation, or none, becomes Landscape.
                    if (pt.PageOrientation == PageOrientation.Portrait && pt.PageOrientation != null)
                        garvarenPT.PageOrientation = pt.PageOrientation;
                    else
                        garvarenPT.PageOrientation = PageOrientation.Landscape;

                    garvarenPT.PageMediaSize = pt.PageMediaSize;
                }
                }
                finally
                {
                    doc.Close();
                }
                return garvarenPT;
            }
            catch
            {

                return null;
            }
        }

        /// <summary>
        /// Finds a job by id in the named local queue. There is no try block, so any exception from
        /// the print server lookups reaches the caller.
        /// </summary>
        static public PrintSystemJobInfo GetPrintJobInfo(int JobId, string sPrinterName)
        {
            LocalPrintServer pserver = new LocalPrintServer();
            GARVAREN_PrintTicket pTicket = new GARVAREN_PrintTicket();

            //通过作业id查找作业，得到job的具体属性
            PrintQueue pQueue = pserver.GetPrintQueue(sPrinterName);
            PrintSystemJobInfo printJobInfoObj = PrintSystemJobInfo.Get(pQueue, JobId);

            return printJobInfoObj;
        }

        /// <summary>
        /// 获取作业的打印票据，如果用户设置为彩色而打印机设备不支持，则自动解析为黑白打印；
        /// 如果打印机不支持双面，则改为单面打印
        /// </summary>
        /// <param name="JobId"></param>
        /// <param name="sPrinterName"></param>
        /// <returns></returns>
        static public PrintTicket GetPrintTicket(int JobId, string sPrinterName)
        {
            PrintTicket ptRtn = new PrintTicket();

            // The job's ticket comes from WinAPI outside the try, so a failure there reaches the
            // caller; the capability checks below only narrow what it returns.
            ptRtn = WinAPI.GetPrintTicket(sPrinterName, JobId, new PrintTicket());

            try
            {
                LocalPrintServer pserver = new LocalPrintServer();

                //通过作业id查找作业，得到job的具体属性
                PrintQueue pQueue = pserver.GetPrintQueue(sPrinterName);

                // Colour becomes Monochrome when the queue's capabilities do not list Color; other
                // colour settings are left as they are.
                if (ptRtn.OutputColor == OutputColor.Color)
                {
                    if (pQueue.GetPrintCapabilities().OutputColorCapability.Contains(OutputColor.Color) == false)
                    {
                        ptRtn.OutputColor = OutputColor.Monochrome;
                    }
                }

                // Any setting other than OneSided, including none, is reset to OneSided when the
                // queue does not list TwoSidedLongEdge. Support is judged by that one value, so a
                // short-edge request is kept only on a queue that also lists long-edge duplex.
                if (ptRtn.Duplexing != Duplexing.OneSided)
                {
                    if (pQueue.GetPrintCapabilities().DuplexingCapability.Contains(Duplexing.TwoSidedLongEdge) == false)
                    {
                        ptRtn.Duplexing = Duplexing.OneSided;
                    }
                }

            }
            catch
            {
            }


            // If the queue lookup or a capability query throws, the ticket is returned with
            // whatever changes were made before the failure.
            return ptRtn;

        }



    }

    

}
