/*
 * Handles a print-job submission. It copies the job's fields from the message into a
 * PrintRequestModel, fills in a document number and a print service id, and hands the model to
 * PrintSubmitBll.PrintRequest. The reply carries the document number when that call succeeds and
 * an empty document_no when it returns false, so the client reads the outcome from that one field.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Drive.Bll;
using GalbeNex.Drive.Common;
using GalbeNex.Drive.DTO;

namespace GalbeNex.Drive.Controllers
{
    class PrintRequestMessage : INetMessageProcess
    {
        public NetMessage Process(NetMessage netMsg, ClientModel client)
        {
            NetMessage result = new NetMessage();
            PrintRequestModel msg = new PrintRequestModel();
            // int.Parse throws on a missing or non-numeric user_id, and this method does not catch
            // it.
            int userId = int.Parse(netMsg.getFieldValue("user_id"));
            string docNo = netMsg.getFieldValue("document_no");
            // A document number sent by the client is kept; otherwise a new one is created. That
            // number names the print file and is returned to the client.
            if (string.IsNullOrEmpty(docNo))
                docNo = PrintSubmitBll.Instance.CreateDocNo();
            msg.DocNo = docNo;
            string printFilePath = "";
            int docType = CommonFn.IntParse(netMsg.getFieldValue("document_type"), 0);
            // Only type 1 (PDF) and type 3 (XPS) get their own extension. Type 4 and every other
            // value are treated as RAW, e.g. type 2 with number N gives "N.raw".
            switch (docType)
            {
                case 1:
                    printFilePath = docNo + ".pdf";
                    msg.DocumentType = DocumentTypeExtension.GetValue(DocumentType.PDF);
                    break;
                case 3:
                    printFilePath = docNo + ".xps";
                    msg.DocumentType = DocumentTypeExtension.GetValue(DocumentType.XPS);
                    break;
                case 4:
                    printFilePath = docNo + ".raw";
                    msg.DocumentType = DocumentTypeExtension.GetValue(DocumentType.RAW);
                    break;
                default:
                    printFilePath = docNo + ".raw";
                    msg.DocumentType = DocumentTypeExtension.GetValue(DocumentType.RAW);
                    break;
            }
            msg.PrintFilePath = printFilePath;
            msg.TxtFilePath = "";
            // Cleared here, but overwritten below by the request's save_document field.
            msg.SaveDocument = "";
            string printServerAddr = netMsg.getFieldValue("printserver_addr");
            // Without a printserver_addr field, the configured server IP is used to look up the
            // print service.
            if (string.IsNullOrEmpty(printServerAddr))
                printServerAddr = ConfigUtils.ServerIp;
            msg.PrintServiceId = PrintSubmitBll.Instance.getPrintServiceId(userId, client.Ip, printServerAddr);
            msg.PrintType = netMsg.getFieldValue("print_type");
            msg.SaveDocument = netMsg.getFieldValue("save_document");
            msg.UserId = userId;
            msg.ApproverId = CommonFn.IntParse(netMsg.getFieldValue("approver_id"), 0);
            msg.Reason = netMsg.getFieldValue("reason");
            msg.DocName = netMsg.getFieldValue("doc_name");
            msg.PrintDocument = netMsg.getFieldValue("print_document");
            msg.Color = CommonFn.IntParse(netMsg.getFieldValue("color"), 1);
            msg.Copies = CommonFn.IntParse(netMsg.getFieldValue("copies"), 1);
            msg.PageCount = CommonFn.IntParse(netMsg.getFieldValue("page_count"), 1);
            msg.PageSize = netMsg.getFieldValue("page_size");
            msg.PageHeight = CommonFn.IntParse(netMsg.getFieldValue("PageHeight"), 0);
            msg.PageWidth = CommonFn.IntParse(netMsg.getFieldValue("PageWidth"), 0);
            msg.Duplex = CommonFn.IntParse(netMsg.getFieldValue("duplex"), 1);
            msg.Orientation = CommonFn.IntParse(netMsg.getFieldValue("orientation"), 1);
            msg.DefaultSource = CommonFn.IntParse(netMsg.getFieldValue("default_source"), 7);
            msg.PrinterName = netMsg.getFieldValue("printer_name");
            msg.ProjectId = CommonFn.IntParse(netMsg.getFieldValue("project_id"), 0);
            msg.ClientDriverName = netMsg.getFieldValue("client_driver_name");
            msg.ClientPrinterName = netMsg.getFieldValue("client_printer_name");
            msg.DriveDefaultPagesize = netMsg.getFieldValue("drive_default_pagesize");

            // Approval is flagged only for print type "102", the audit code PrintAuthMessage
            // sends; any other value gives 0.
            msg.IsApproval = (netMsg.getFieldValue("print_type") == "102") ? 1 : 0;
            if (PrintSubmitBll.Instance.PrintRequest(msg))
            {
                result.addField("document_no", docNo);
            }
            else
            {
                result.addField("document_no", "");
            }
            return result;
        }
    }
}
