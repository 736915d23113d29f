/*
 * Sends a file unchanged over a raw TCP connection to port 9100 on the printer's IP address. The
 * file is streamed in 32000-byte chunks. The send side is then shut down, and the method waits
 * until the printer closes the connection. Success and failure are only logged, never reported to
 * the caller.
 */
using CSR.Logs;
using GalbeNex.Business.DTO;
using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Threading;

namespace GalbeNex.Print.Raw
{
    public class RawPrint9100
    {
        /** 默认缓冲区大小 */
        private readonly int buffsize = 32000;

        /// <summary>
        /// 发送文件
        /// </summary>
        public void SendFile(PrinterInfoModel printer,string filePath )
        {
            int port = 9100;
            try
            {
                // printer.Address must be a literal IP address. IPAddress.Parse throws a
                // FormatException for a host name, which the general catch below logs as a
                // failure.
                using (FileStream rawPrintDataStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    //str地址转换成用于Socket通讯的IPAddress类型  
                    IPAddress rawPrinterAddress = IPAddress.Parse(printer.Address);

                    //实例化Socket连接探针  
                    using (Socket Sock_PrintReqs = new Socket(rawPrinterAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
                    {
                        // With this timeout, a Receive call throws after 10 seconds without data,
                        // which ends the wait loop below.
                        Sock_PrintReqs.ReceiveTimeout = 10000;
                        //建立连接  
                        Sock_PrintReqs.Connect(new IPEndPoint(rawPrinterAddress, port));
                        if (Sock_PrintReqs.Connected)
                        {
                            //定义临时数组容器(桶)  
                            byte[] bContainer_Temp = new Byte[buffsize];
                            //初始化临时数组容器(桶)有效的装载量  
                            int iStore_Temp = 0;
                            //循环：当文件流有数据时则将文件流数据传至临时数组容器(桶)  
                            //通常情况下while循环会分批次把文件流读取完毕  
                            while ((iStore_Temp = rawPrintDataStream.Read(bContainer_Temp, 0, buffsize)) != 0)
                            {
                                //将有效的数据块推送至打印机  
                                Sock_PrintReqs.Send(bContainer_Temp, iStore_Temp, SocketFlags.None);
                            }
                            try
                            {
                                // Shutting down the send side signals the end of the data. The
                                // loop then reads until Receive returns 0, meaning the printer has
                                // closed its side, pausing 100 ms between reads.
                                Sock_PrintReqs.Shutdown(SocketShutdown.Send);
                                int count = 1;
                                while (count != 0)
                                {
                                    count = Sock_PrintReqs.Receive(bContainer_Temp);
                                    Thread.Sleep(100);
                                }
                                Sock_PrintReqs.Shutdown(SocketShutdown.Both);
                            }
                            catch { }
                            // Any error or timeout during the shutdown and wait is swallowed
                            // above, so this success message is also logged when the drain loop
                            // ends with an exception.
                            LogUtils.Debug($"IP:{printer.Address},文件:{filePath} 推送成功", true);
                        }
                        else
                        {
                            LogUtils.Debug($"IP:{printer.Address},文件:{filePath} 链接失败", true);
                        }
                    }
                }
            }
            catch (System.Net.Sockets.SocketException skEx)//这里捕获socket通讯中的异常，通常是网络异常等主动检测出来的  
            {
                // Connection and send errors arrive here as SocketException. Any other exception,
                // such as a missing file or a bad address, is logged by the next handler.
                LogUtils.Error($"IP:{printer.Address} 文件:{filePath} 打印失败，网络异常,检测打印机和电脑是否在同一局域网", skEx, true);

            }
            catch(Exception ex)
            {
                LogUtils.Error($"IP:{printer.Address} 文件:{filePath} 打印失败", ex, true);
            }
        }
    }
}
