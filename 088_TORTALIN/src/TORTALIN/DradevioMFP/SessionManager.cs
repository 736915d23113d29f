/*
 * Static helpers over the remote MFP service. The document-number and user methods first turn a
 * dotted printer IP into a 12-digit node key with ChangeMfpNode, so callers may pass either form
 * and still hit the same record. Failures from the remote service are logged rather than thrown,
 * and lookups hand back null or empty for the caller to check. The class also registers and
 * resolves printer serial numbers, converts node keys back to dotted IPs, and has a socket routine
 * that reports a user change to a backup print server.
 */
using System;
using System.Linq;
using GalbeNex.Business.Enums;
using GARVAREN.Entity;
using GalbeNex.SDK.Dradevio.Common;
using System.Text;
using CSR.Sockets;
using CSR.Common;
using CSR.Logs;
using CSR.HttpClient;
using GalbeNex.Business.DTO;


namespace TORTALIN.DradevioMFP
{
    public class SessionManager
    {
        #region 单据号 存储

        /// <summary>
        /// 添加单据号
        /// </summary>
        /// <param name="jobId">任务ID：出力服务分配的作业ID，用于检索出力服务队列中的作业信息（5位）保存和下载的作业id</param>
        /// <param name="ip">打印机Ip</param>
        /// <param name="docNo">单据编码</param>
        public static void AddOrUpdateDocNo(string jobId, string ip, string docNo)
        {
            ip = ChangeMfpNode(ip);
            var model = new MfpNodeDocNoModel()
            {
                MfpNode = ip,
                JobId = jobId,
                DocNo = docNo
            };
            // A rejected add is only logged, so the caller cannot tell it failed.
            if (!RemoteService.MfpService.AddNodeDocNo(model))
            {
                LogUtils.Debug("【AddOrUpdateDocNo】添加失败，内容：" + JsonUtils.Serialize(model), true);
            }

        }
        /// <summary>
        ///  获取ID获取单据
        /// </summary>
        /// <param name="jobId">任务ID：出力服务分配的作业ID，用于检索出力服务队列中的作业信息（5位）保存和下载的作业id</param>
        /// <param name="ip">打印机Ip</param>
        /// <returns></returns>
        public static string GetDocNoByIdIp(string jobId, string ip)
        {
            ip = ChangeMfpNode(ip);
            var model = new KeyValueModel()
            {
                Key = ip,
                Value = jobId
            };
            // A null or empty result is logged and returned as is; FileProceStart later cuts
            // substrings from a non-empty result.
            var docNo = RemoteService.MfpService.GetDocNoByParam(model);
            if (string.IsNullOrEmpty(docNo))
            {
                LogUtils.Debug("【GetDocNoByIdIp】查询失败，查询条件：" + JsonUtils.Serialize(model), true);
            }
            return docNo;
        }
        #endregion

        /// <summary>
        /// 将打印机节点转化为IP地址
        /// </summary>
        /// <param name="node">打印机节点</param>
        /// <returns>IP地址，无法转化则返回原内容</returns>
        public static string GetIpAddressbyNode(string node)
        {
            if (node.Length == 12)
            {
                return int.Parse(node.Substring(0, 3)).ToString() + "." + int.Parse(node.Substring(3, 3)).ToString() + "." + int.Parse(node.Substring(6, 3)).ToString() + "." + int.Parse(node.Substring(9, 3)).ToString();
            }
            return node;
        }

        #region 用户存储

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="mfpNode">打印机Ip</param>
        /// <param name="user">用户</param>
        /// <param name="needSync">如果添加失败是否同步到备份服务</param>
        public static void AddOrUpdateUser(string mfpNode, S_USER user, bool needSync = true)
        {
            // Delegates with isUpdate false, so the only difference from UpdateUser is the missing
            // "update" debug line.
            UpdateUser(mfpNode, user, false);
        }

        /// <summary>
        /// 更新用户
        /// </summary>
        /// <param name="mfpNode">打印机Ip</param>
        /// <param name="user">用户</param>
        /// <param name="isUpdate">是否更新</param>
        public static void UpdateUser(string mfpNode, S_USER user, bool isUpdate = true)
        {
            if (isUpdate)
            {
                LogUtils.Debug("【UpdateUser】更新用户信息", true);
            }
            // The S_USER fields map onto the remote model, keyed by the normalised node; GetUser
            // maps them back the same way.
            var model = new MfpNodeUserModel()
            {
                UserId = user.S_USER_ID,
                MfpNode = ChangeMfpNode(mfpNode),
                Account = user.ID,
                Name = user.NAME,
                Email = user.EMAIL
            };
            if (!RemoteService.MfpService.AddNodeUser(model))
            {
                LogUtils.Debug("【UpdateUser】添加或修改用户信息失败，内容：" + JsonUtils.Serialize(model), true);
            }
        }

        private static void SynBackServerUser(object obj)
        {
            try
            {
                // Expects an object array holding a node string and a boxed int flag; any other
                // shape throws here and is logged by the outer catch.
                var objArr = obj as object[];
                string mfpNode = objArr[0] as string;
                int flag = (int)objArr[1];
                if (!string.IsNullOrEmpty(RemoteService.MfpService.GetBackPrintServerIp()))
                {
                    LogHelper.WriteInfo(string.Format("sync back user {0}, {1},{2}", mfpNode, flag, RemoteService.MfpService.GetBackPrintServerIp()));
                    var ip = RemoteService.MfpService.GetBackPrintServerIp();
                    // Nothing is sent when no backup server is configured or when the backup
                    // address is this server's own IP.
                    if (ip != IPSC.ServerIp)
                    {
                        // Send and receive timeouts are disabled, so only the 3000 connect timeout
                        // bounds the wait before Receive blocks.
                        TcpSocket TCPSock = new TcpSocket(8192, 8192, 0, 0);
                        TCPSock.ReceiveTimeout = -1;
                        TCPSock.SendTimeout = -1;
                        try
                        {
                            if (TCPSock.Connect(ip, ConfigUtils.Port, 3000))
                            {
                                // Message "3;flag,node" is ASCII-encoded and encrypted. The reply
                                // is decoded as UTF-8 and counts as success only when it equals
                                // "true" ignoring case.
                                string msg = string.Format("{0};{1},{2}", 3, flag, mfpNode);
                                byte[] buffer = Encoding.ASCII.GetBytes(msg);
                                buffer = EncryptUtils.Encrypt(buffer);
                                TCPSock.Send(buffer);
                                byte[] recv = TCPSock.Receive();
                                string str = Encoding.UTF8.GetString(recv);
                                if (str.ToLower() != "true")
                                {
                                    LogUtils.Debug("同步用户失败(备份服务返回)" + str, true);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtils.Debug("同步用户失败", ex, true);
                        }
                        finally
                        {
                            TCPSock.Dispose();
                            TCPSock.Close();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteException("SynBackServerUser", ex);
            }
        }

        /// <summary>
        /// 根据IP获取登录用户
        /// </summary>
        /// <param name="mfpNode"></param>
        /// <returns></returns>
        public static S_USER GetUser(string mfpNode)
        {
            S_USER user = null;
            mfpNode = ChangeMfpNode(mfpNode);
            var model = RemoteService.MfpService.GetUserByNode(mfpNode);
            // Returns null when the service has no user for this node; callers must check before
            // use.
            if (model == null)
            {
                LogUtils.Debug("【GetUser】根据打印机IP查询用户信息失败，打印机IP：" + mfpNode, true);
                return user;
            }
            else
            {
                user = new S_USER()
                {
                    ID = model.Account,
                    S_USER_ID = model.UserId,
                    NAME = model.Name,
                    EMAIL = model.Email
                };
            }
            return user;
        }
        #endregion

        /// <summary>
        /// 将部分数据转化
        /// </summary>
        /// <param name="mfpNode">打印机节点</param>
        /// <returns>转化后的字符串，转化失败则返回原内容</returns>
        public static string ChangeMfpNode(string mfpNode)
        {
            if (mfpNode.Contains("."))
            {
                var arr = mfpNode.Split('.');
                string map = "";
                foreach (var str in arr)
                {
                    map += string.Format("{0:D3}", int.Parse(str));
                }
                return map;
            }
            return mfpNode;
        }

        /// <summary>
        /// 注册打印机序列号
        /// </summary>
        /// <param name="printerIp">打印机ip</param>
        /// <param name="serialNo">序列号</param>
        public static void RegisterSerialNo(string printerIp, string serialNo)
        {
            // If either value is null or empty, the call is logged and nothing is sent; the IP is
            // passed on as given, without node conversion.
            if (string.IsNullOrEmpty(printerIp) || string.IsNullOrEmpty(serialNo))
            {
                LogUtils.Debug("【RegisterSerialNo】注册序列号异常", true);
                return;
            }
            var model = new KeyValueModel()
            {
                Key = printerIp,
                Value = serialNo
            };
            RemoteService.MfpService.RegisterSerialNo(model);
        }

        /// <summary>
        /// 根据序列号查询打印机信息
        /// </summary>
        /// <param name="serialNo"></param>
        /// <returns></returns>
        public static PrinterInfoModel GetPrinterInfoBySerialNo(string serialNo)
        {
            // An empty serial returns null without calling the service, which makes FileProceStart
            // drop the job.
            if (string.IsNullOrEmpty(serialNo))
            {
                LogUtils.Debug("【GetPrinterInfoBySerialNo】serialNo为空", true);
                return null;
            }
            return RemoteService.MfpService.GetPrinterInfoBySerialNo(serialNo);
        }
    }
}
