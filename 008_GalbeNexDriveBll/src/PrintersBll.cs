/*
 * Lists the print services and printers a user may use. GetServiceList asks the server for the
 * user's services and keeps only those that answer a TCP connection on port 5002, probing each
 * with a one-second wait. GetPrinters asks for the printer list filtered by service, secrecy and
 * colour. Both return an empty list, not null, when the call fails.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using CSR.HttpClients;
using CSR.Logs;
using CSR.Common;

using GalbeNex.Drive.DTO;
using GalbeNex.Drive.Common;
using GalbeNex.Business.DTO;


namespace GalbeNex.Drive.Bll
{
    public class PrintersBll : BaseBll
    {
        public static readonly PrintersBll Instance = new PrintersBll();

        private PrintersBll()
        {
        }

        public List<ServiceModel> GetServiceList(int sUserID, string clientIp, string serverIp = null)
        {
            UserPrintServiceParamModel param = new UserPrintServiceParamModel()
            {
                UserId = sUserID,
                IpAddress = clientIp
            };
            // Sends the same GetPrintService request as PrintSubmitBll.getPrintServiceId, built
            // from the user id and the client IP.
            List<PrintServiceModel> dtosservice = Get<List<PrintServiceModel>>(ConfigUtils.GetBusinessUrl("GetPrintService"), param);
            List<ServiceModel> server = new List<ServiceModel>();
            // Services are probed one after another, so N unreachable services can add up to about
            // N seconds.
            foreach (PrintServiceModel psm in dtosservice ?? new List<PrintServiceModel>())
            {
                if (isPortConnect(psm.IpAddress, 5002))
                {
                    server.Add(new ServiceModel
                    {
                        Id = psm.Id,
                        Name = psm.Name,
                        MachineName = psm.MachineName,
                        IpAddress = (psm.SerialNumber == ConfigUtils.SerialNumber && !string.IsNullOrEmpty(serverIp)) ? serverIp : psm.IpAddress,
                        Port = psm.Port
                    });
                }
                else
                {
                    LogUtils.Debug("【server can not connect】server:" + psm.IpAddress.ToString(), true);
                }
            }
            return server;
        }

        /// <summary>
        /// Returns true only if the IPv4 TCP connect completes within one second and EndConnect
        /// throws no SocketException.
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

        public List<PrintersModel> GetPrinters(int sUserID, int printServerIp, int IsSecret, int isColor)
        {
            // The printServerIp argument is sent as PrintServiceId.
            GetUserPrinterParamModel param = new GetUserPrinterParamModel()
            {
                UserId = sUserID,
                PrintServiceId = printServerIp,
                IsSecret = IsSecret,
                IsColor = isColor,
            };
            List<IdNameModel> dtos = Get<List<IdNameModel>>(ConfigUtils.GetBusinessUrl("GetPrinterList"), param);
            List<PrintersModel> dtosPrinters = new List<PrintersModel>();
            foreach (IdNameModel dto in dtos ?? new List<IdNameModel>())
            {
                dtosPrinters.Add(new PrintersModel()
                {
                    Id = dto.Id,
                    Name = dto.Name
                });
            }
            return dtosPrinters;
        }
    }
}
