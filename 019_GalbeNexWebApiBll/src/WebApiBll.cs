/*
 * Wraps business-server calls used when submitting print documents and uploads a print file to a
 * print server. SendFileIsOk tries the configured print servers in order, sends the file to the
 * first one that accepts a connection, and then resolves that server's id through
 * GetPrinterServerId.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Print.Files;
using GalbeNex.WebApi.Common;
using System;
using System.IO;

namespace GalbeNex.WebApi.Bll
{
    public class WebApiBll : BaseBll
    {
        public static readonly WebApiBll Instance = new WebApiBll();
        public int GetUserId(string account)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetUserId"), account);
        }

        public string CreateDocNo()
        {
            return Get<string>(ConfigUtils.GetBusinessUrl("CreateDocNo"), null);
        }

        public int GetPrinterServerId(string ip)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetPrinterServerId"), ip);
        }

        public bool IsOfficeCopy(int id)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("IsOfficeCopy"), id);
        }

        public bool SubmitDocument(DocumentSubmitModel vm)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("SubmitDocument"), vm);
        }

        /// <summary>
        /// 判断文件是否发送成功
        /// </summary>
        /// <param name="printFile"></param>
        /// <returns></returns>
        public bool SendFileIsOk(string printFile, out int printerServerId)
        {
            var servers = ConfigUtils.PrinterServerAddress;
            bool result = false;
            printerServerId = 0;
            foreach (var item in servers)
            {
                using (FileCilent c = new FileCilent(ConfigUtils.DesKey))
                {
                    var paramStr = item.Split(':');
                    // Entries must split into exactly "host:port"; others are skipped, and a port
                    // that fails to parse stays 0.
                    if (paramStr.Length == 2)
                    {
                        int port = 0;
                        int.TryParse(paramStr[1], out port);
                        // The first server that connects within the 1000 * 5 timeout decides the
                        // outcome: the method returns from inside this block whether or not the
                        // send succeeds, so later servers are tried only after a failed connect.
                        if (c.Connect(paramStr[0], port, 1000 * 5))
                        {
                            if (c.SendFile(printFile, Path.GetFileName(printFile), null))
                            {
                                result = true;
                                // The local file is deleted right after a successful send, before
                                // the server id is known.
                                File.Delete(printFile);
                                // The loopback address is replaced by this machine's IP from
                                // GetAllIp, so the id lookup does not use 127.0.0.1.
                                if (paramStr[0] == "127.0.0.1")
                                {
                                    paramStr[0] = ConfigUtils.GetAllIp();
                                }
                                printerServerId = GetPrinterServerId(paramStr[0]);
                                // An id of 0 or less, which includes a failed lookup, turns the
                                // result false even though the file was already sent.
                                if (printerServerId <= 0)
                                {
                                    result = false;
                                    LogUtils.Debug("根据打印服务IP【" + paramStr[0] + "】获取打印服务ID失败", true);
                                }
                            }
                            else
                            {
                                LogUtils.Debug(string.Format("文件【{0}】上传失败，打印服务器IP：{1}，端口：{2}", Path.GetFileName(printFile), paramStr[0], port), true);
                            }
                            return result;
                        }
                    }
                }
            }
            // Reached only when no entry connected, e.g. an empty server list or every host
            // unreachable.
            if (!result)
            {
                LogUtils.Debug("打印服务列表：【" + JsonUtils.Serialize(servers) + "】连接失败", true);
            }
            return result;
        }
    }
}
