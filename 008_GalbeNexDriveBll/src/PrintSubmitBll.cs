/*
 * Prepares print jobs and submits them to the business server. GetPageSize turns a numeric paper
 * code into a name, and PrintRequest copies a PrintRequestModel into a DocumentSubmitModel and
 * submits it. CreateDocNo asks the server for a document number, and getPrintServiceId picks a
 * print service for a user, either by matching a given server IP or by finding the first service
 * that accepts a TCP connection on port 5002.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using CSR.HttpClients;
using CSR.Logs;
using CSR.Common;
using GalbeNex.Drive.Common;
using GalbeNex.Drive.DTO;
using GalbeNex.Business.DTO;
using System.Net.Sockets;
using System.Net;

namespace GalbeNex.Drive.Bll
{
    public class PrintSubmitBll : BaseBll
    {
        public static readonly PrintSubmitBll Instance = new PrintSubmitBll();

        private PrintSubmitBll()
        { }

        public string GetPageSize(string pagesize)
        {
            string strPaperSize = "A4";
            int iPaperSize;
            // Non-numeric input falls back to 9, which is PaperKind.A4.
            if (!int.TryParse(pagesize, out iPaperSize))
            {
                iPaperSize = 9;
            }

            // Codes above 256 become custom, and 129 to 131 become 8K, 16K and 32K. The rest use
            // the PaperKind enum name, so a number with no enum member, such as 200, comes back as
            // its digits.
            if (iPaperSize > 256)
            {
                strPaperSize = "custom";
            }
            else if (iPaperSize == 129)
            {
                strPaperSize = "8K";
            }
            else if (iPaperSize == 130)
            {
                strPaperSize = "16K";
            }
            else if (iPaperSize == 131)
            {
                strPaperSize = "32K";
            }
            else
            {
                strPaperSize = Enum.ToObject(typeof(PaperKind), iPaperSize).ToString();
            }
            return strPaperSize;
        }

        public bool PrintRequest(PrintRequestModel prm)
        {
            // The incoming PageSize is replaced by its name before it is copied, so prm is changed
            // for the caller too.
            prm.PageSize = GetPageSize(prm.PageSize);
            try
            {
                // Ids of 0 or less are sent as null, DocName falls back to PrintDocument, and
                // IsOfficeCopy is 1 only when SaveDocument is exactly "1".
                DocumentSubmitModel dsm = new DocumentSubmitModel()
                {
                    UserId = prm.UserId,
                    DocNo = prm.DocNo,
                    Name = prm.DocName ?? prm.PrintDocument,
                    DocumentType = prm.DocumentType,
                    ColorType = prm.Color,
                    SimpleDuplexType = prm.Duplex,
                    PrintDirection = prm.Orientation,
                    PageSize = prm.PageSize,
                    PageWidth = prm.PageWidth,
                    PageHeight = prm.PageHeight,
                    PageCount = prm.PageCount,
                    Copies = prm.Copies,
                    PaperSource = prm.DefaultSource,
                    PrintFilePath = prm.PrintFilePath,
                    ClientPrinterName = prm.ClientPrinterName,
                    ClientPrinterDrive = prm.ClientDriverName,
                    TxtFilePath = prm.TxtFilePath,
                    PrintServiceId = prm.PrintServiceId,
                    ProjectInfoId = prm.ProjectId <= 0 ? null : prm.ProjectId,
                    IsApproval = prm.IsApproval,
                    ApprovalText = prm.Reason,
                    ApprovalUserId = prm.ApproverId <= 0 ? null : prm.ApproverId,
                    IsWatermark = prm.IsWatermark,
                    PrinterInfoId = prm.PrinterID <= 0 ? null : prm.PrinterID,
                    IsSecret = 0,
                    PrinterName = prm.PrinterName ?? string.Empty,
                    IsOfficeCopy = prm.SaveDocument == "1" ? 1 : 0,
                };
                // false covers both a refusal by the server and a failed call, since Get<bool>
                // gives default false on a null result.
                bool result = BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("DocumentSubmit"), dsm);
                if (!result)
                {
                    LogUtils.Debug("【提交文档失败】" + JsonUtils.Serialize(dsm), true);
                }
                return result;
            }
            catch (Exception ex)
            {
                LogUtils.Error("【提交文档异常】", ex, true);
                return false;
            }
        }

        public string CreateDocNo()
        {
            string docNo = BaseBll.Get<string>(ConfigUtils.GetBusinessUrl("CreateDocNo"), null);
            return docNo;
        }

        public int getPrintServiceId(int userid, string clientip, string serverip)
        {
            #region 获取服务组
            UserPrintServiceParamModel param = new UserPrintServiceParamModel()
            {
                UserId = userid,
                IpAddress = clientip
            };
            // Returns 0 when the service list cannot be fetched or when no service matches.
            List<PrintServiceModel> dtosservice = BaseBll.Get<List<PrintServiceModel>>(ConfigUtils.GetBusinessUrl("GetPrintService"), param);
            if (dtosservice == null)
            {
                return 0;
            }

            if (string.IsNullOrEmpty(serverip))
            {
                foreach (PrintServiceModel psm in dtosservice)
                {
                    if (isPortConnect(psm.IpAddress, 5002))
                    {
                        return psm.Id;
                    }
                }
            }
            else
            {
                foreach (PrintServiceModel psm in dtosservice)
                {
                    if (psm.IpAddress.Contains(serverip))
                    {
                        return psm.Id;
                    }
                }
            }
            #endregion
            return 0;
        }

        /// <summary>
        /// Connects to ip:portNum over IPv4 and waits up to one second; the result is true only if
        /// the connect completed in that time. A refused connect throws SocketException from
        /// EndConnect and counts as unreachable.
        /// </summary>
        private bool isPortConnect(string ip, int portNum)
        {
            IPEndPoint point = new IPEndPoint(IPAddress.Parse(ip), portNum);

            bool isConnect = false;
            try
            {
                //实例化套接字（IP4寻找协议,流式协议，TCP协议）  
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    IAsyncResult asyncConnect = socket.BeginConnect(point, null, null);//开始进行异步连接;  
                    asyncConnect.AsyncWaitHandle.WaitOne(1000, true);//线程阻塞等待回调是否被相应,1000毫秒之后线程将被唤醒  
                    if (asyncConnect.IsCompleted)
                    {
                        socket.EndConnect(asyncConnect);
                        socket.Close();
                        isConnect = true;
                    }
                }
            }
            catch (SocketException)
            {
            }
            return isConnect;
        }
    }
}
