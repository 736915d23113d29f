using System.Linq;
using System.IO;

namespace GARVAREN.Printing
{
    #region enum

    #region JobType

    /// <summary>
    /// 文件類型
    /// </summary>
    public enum JobType
    {
        /// <summary>
        /// Members take the values 0 to 5 in declared order, so inserting or reordering members
        /// changes those values.
        /// </summary>
        ps,
        pcl,
        xps,
        pdf,
        other,
        unknow
    }
    #endregion

    #region PrinterBrand

    /// <summary>
    /// 打印機品牌
    /// </summary>
    public enum PrinterBrand
    {
        /// <summary>
        /// Members take the values 0 to 7 in declared order, with unknow last.
        /// </summary>
        KM,
        SS,
        HP,
        FX,
        Sharp,
        KYOCERA,
        Canon,
        unknow
    }

    #endregion

    #endregion

    #region interface

    #region PDLParser

    /// <summary>
    /// Each method reads a print file of one format and returns the print settings found in it as a
    /// ticket.
    /// </summary>
    public interface iPDLParser
    {
        /// <summary>
        /// get print ticket from post script file
        /// </summary>
        /// <param name="ps">post script file</param>
        /// <returns></returns>
        GARVAREN_PrintTicket GetPrintTickeFromPS(FileInfo ps);

        /// <summary>
        /// get print ticket from pcl file
        /// </summary>
        /// <param name="pcl">pcl file</param>
        /// <returns></returns>
        GARVAREN_PrintTicket GetPrintTickeFromPCL(FileInfo pcl);

        /// <summary>
        /// get print ticket from xps file
        /// </summary>
        /// <param name="xps">XPS File</param>
        /// <returns></returns>
        GARVAREN_PrintTicket GetPrintTickeFromXPS(FileInfo xps);
    }

    #endregion

    #region PrintJob

    /// <summary>
    /// Each method sends one file to one printer and returns whether sending succeeded. The Default
    /// PrintJob declares its spooler and socket routes virtual so brand classes can override them.
    /// </summary>
    public interface iPrintJob
    {
        /// <summary>
        /// send pdf to printer
        /// </summary>
        /// <param name="pdf"></param>
        /// <param name="sPrintName"></param>
        /// <param name="jobtype"></param>
        /// <param name="ticket"></param>
        /// <returns></returns>
        bool PrintPDFByGS(FileInfo pdf, string sPrintName, JobType jobtype, GARVAREN_PrintTicket ticket);

        /// <summary>
        /// print raw to printer by api
        /// </summary>
        /// <param name="Raw"></param>
        /// <param name="sPrintName"></param>
        /// <param name="jobtype"></param>
        /// <param name="ticket"></param>
        /// <returns></returns>
        bool PrintRawByAPI(FileInfo Raw, string sPrintName, JobType jobtype, GARVAREN_PrintTicket ticket);

        /// <summary>
        /// print raw to printer by socket
        /// </summary>
        /// <param name="Raw"></param>
        /// <param name="PrinterIP"></param>
        /// <param name="jobtype"></param>
        /// <param name="ticket"></param>
        /// <returns></returns>
        bool PrintRawBySocket(FileInfo Raw, System.Net.IPEndPoint PrinterIP, JobType jobtype, GARVAREN_PrintTicket ticket);

        /// <summary>
        /// print raw to printer by sdk
        /// </summary>
        /// <param name="Raw"></param>
        /// <param name="sPrintName"></param>
        /// <param name="jobtype"></param>
        /// <param name="ticket"></param>
        /// <returns></returns>
        bool PrintRawBySDK(FileInfo Raw, string sPrintName, JobType jobtype, GARVAREN_PrintTicket ticket);

        /// <summary>
        /// print xps by converting to image
        /// </summary>
        /// <param name="xps"></param>
        /// <param name="sPrintName"></param>
        /// <param name="jobtype"></param>
        /// <param name="ticket"></param>
        /// <returns></returns>
        bool PrintXPSByImg(FileInfo xps, string sPrintName, JobType jobtype, GARVAREN_PrintTicket ticket);
    }
    #endregion

    #endregion
}
