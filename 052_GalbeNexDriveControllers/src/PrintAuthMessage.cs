/*
 * Answers a print-authorisation request. It reads the job's parameters from the message, asks
 * PrintAuthBll how the job may be printed, and replies with a print type code, colour permission,
 * amount, quota and deduction result. It then adds the user's approvers from GetApproversStr and
 * the user's print servers, preferring a server whose address contains the local IP of this
 * connection. The servers are encoded twice: as pipe-separated "Id,Name,IP" records, and by
 * GetPserverListStr as semicolon-separated records.
 */
using CSR.Logs;
using GalbeNex.Business.Enums;
using GalbeNex.Drive.Bll;
using GalbeNex.Drive.DTO;
using System.Collections.Generic;
using System.Text;

namespace GalbeNex.Drive.Controllers
{
    class PrintAuthMessage : INetMessageProcess
    {
        public NetMessage Process(NetMessage netMsg, ClientModel client)
        {
            // LocalEndPoint is this side's address of the connection. IPv4 "host:port" text splits
            // into exactly two parts. IPv6 text has more colons, so networkCard stays null and no
            // server is preferred by address.
            string[] addr = client.Client.LocalEndPoint.ToString().Split(':');
            string networkCard = null;
            if (addr != null && addr.Length == 2)
            {
                networkCard = addr[0];
            }
            NetMessage result = new NetMessage();
            result.addField("save_document", "");

            result.addField("print_web_site", "");

            // int.Parse throws unless user_id holds integer text, and this method does not catch
            // it.
            int userId = int.Parse(netMsg.getFieldValue("user_id"));
            PrintInfoModel printInfo = new PrintInfoModel();
            printInfo.userId = userId;
            printInfo.docName = netMsg.getFieldValue("doc_name");
            printInfo.color = CommonFn.IntParse(netMsg.getFieldValue("color"), 1);
            printInfo.copies = CommonFn.IntParse(netMsg.getFieldValue("copies"), 1);
            printInfo.pageCount = CommonFn.IntParse(netMsg.getFieldValue("page_count"), 1);
            printInfo.pageSize = netMsg.getFieldValue("page_size");
            printInfo.duplex = netMsg.getFieldValue("duplex");
            printInfo.orientation = netMsg.getFieldValue("orientation");
            printInfo.IsOutA4 = CommonFn.IntParse(netMsg.getFieldValue("IsOutA4"), 1);
            printInfo.PageHeight = CommonFn.IntParse(netMsg.getFieldValue("PageHeight"), 0);
            printInfo.PageWidth = CommonFn.IntParse(netMsg.getFieldValue("PageWidth"), 0);
            PrintAuthModel printAuth = PrintAuthBll.Instance.GetPrintAuth(printInfo);
            // "101" is the fallback, so a print type matching none of the four enum values is sent
            // as "101". PrintRequestMessage treats "102", the audit code, as needing approval.
            string printType = "101";
            if (printAuth.printType == PrintAuthExtension.GetValue(PrintAuth.Subsidy))
                printType = "101";
            if (printAuth.printType == PrintAuthExtension.GetValue(PrintAuth.Audit))
                printType = "102";
            if (printAuth.printType == PrintAuthExtension.GetValue(PrintAuth.Print))
                printType = "104";
            if (printAuth.printType == PrintAuthExtension.GetValue(PrintAuth.Negative))
                printType = "105";
            result.addField("print_type", printType);
            result.addField("color_auth", printAuth.colorAuth.ToString());
            result.addField("amount", printAuth.amount.ToString());
            result.addField("quota", (printAuth.quota ?? "").ToString());
            result.addField("deductions_results", printAuth.deductionsResults);
            List<ApproverModel> listApprover = ApprovalBll.Instance.GetApproverList(userId);
            string approvers = GetApproversStr(listApprover, userId);
            result.addField("approvers", approvers);
            List<ServiceModel> listService = PrintersBll.Instance.GetServiceList(userId, client.Ip, networkCard);
            string printServerIp = "";
            StringBuilder print_server_list = new StringBuilder("");
            if (listService != null && listService.Count > 0)
            {
                // Defaults to the first service's first ';'-separated address. The loop below
                // overwrites it for every service whose address text contains networkCard, so the
                // last match wins; Contains is a plain substring test.
                printServerIp = listService[0].IpAddress.Split(';')[0];
                foreach (ServiceModel item in listService)
                {
                    if (networkCard != null && item.IpAddress.Contains(networkCard))
                    {
                        printServerIp = item.IpAddress.Split(';')[0];
                        LogUtils.Debug("【set printserver ip】" + printServerIp, true);
                    }
                }
                listService.ForEach(item =>
                {
                    print_server_list.AppendFormat("{0},{1},{2}|", item.Id, item.Name, item.IpAddress.Split(';')[0]);
                });
                // Drops the '|' after the last record; this only runs when the list is non-empty,
                // so Length is at least 1.
                print_server_list.Remove(print_server_list.Length - 1, 1);
            }

            result.addField("print_server_ip", printServerIp);
            // A null list gives empty pserver_list, print_server_list and print_server_ip fields.
            string strPserverList = listService != null ? GetPserverListStr(listService) : "";
            result.addField("pserver_list", strPserverList);
            result.addField("print_server_list", print_server_list.ToString());
            return result;
        }

        /// <summary>
        /// Builds "id|name;id|name", e.g. approvers 7 Ann and 9 Bo give "7|Ann;9|Bo". It returns
        /// "101" instead when the user is one of their own approvers, when the list is empty, or
        /// when the loop throws, as foreach does on a null list.
        /// </summary>
        private string GetApproversStr(List<ApproverModel> ListApprover, int UserId)
        {
            string approvers = "";
            try
            {
                foreach (ApproverModel item in ListApprover)
                {
                    //存在自己 OK
                    if (item.Id == UserId)
                    {
                        return "101"; //存在自己则直接返回
                    }
                    if (approvers == "")
                    {
                        approvers = item.Id + "|" + item.Name;
                    }
                    else
                    {
                        approvers = approvers + ";" + item.Id + "|" + item.Name;
                    }
                }
                if (string.IsNullOrEmpty(approvers))
                {
                    return "101";//无审批人返回自己
                }
                return approvers;
            }
            catch
            {
                return "101";//执行异常进入补贴消费时
            }
        }

        /// <summary>
        /// Each service becomes "Name,firstAddress,secondAddress", with records joined by ';'. A
        /// service with a single address gets an empty third part, e.g. "P1,addr,".
        /// </summary>
        private string GetPserverListStr(List<ServiceModel> listsm)
        {
            string strlistpserver = "";
            foreach (ServiceModel item in listsm)
            {
                string[] arrip = item.IpAddress.Split(';');
                if (strlistpserver == "")
                {
                    strlistpserver = item.Name + "," + arrip[0] + "," + (arrip.Length > 1 ? arrip[1] : "");
                }
                else
                {
                    strlistpserver = strlistpserver + ";" + item.Name + "," + item.IpAddress.Split(';')[0] + "," + (arrip.Length > 1 ? arrip[1] : "");
                }
            }
            return strlistpserver;
        }
    }
}
