/*
 * Sends a file to printer.Address over LPD port 515 through Printer, using queue "public" and the
 * document's user account. The send is synchronous, and the file is not deleted afterwards.
 */
using CSR.Logs;
using GalbeNex.Business.DTO;
using System.Net.Sockets;

namespace GalbeNex.Print.Raw
{
    public class RawPrint515
    {
        #region 调用515打印
        public void SendFile(PrinterInfoModel printer,string filepath,DocumentModel doc)
        {
            Printer printer515 = new Printer(printer.Address, "public", doc.UserAccount);
            printer515.SendFile(filepath, false);
        }
        #endregion 调用515打印
    }
}
