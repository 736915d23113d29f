/*
 * Hands a stored document to the first reachable OCR service as a single encrypted command. The
 * service list comes from ServiceInfoBll, and an entry whose serial number matches this machine's
 * configured serial number is tried first through the loopback address. Each candidate is
 * connected in turn, and the command is sent on the first connection that succeeds. No reply is
 * read. If every candidate fails, the method returns without any signal.
 */
using System.Collections.Generic;
using System.Text;
using CSR.Logs;
using CSR.Sockets;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    public class OcrBll : BaseBll
    {
        public static readonly OcrBll Instance = new OcrBll();
        private OcrBll() { }

        public void SendToOcrService(DocumentDalModel dalModel)
        {
            // Nothing is sent unless the document has a file path and a backup service id, because
            // the command needs both values.
            if (!string.IsNullOrEmpty(dalModel.DocFilePath) && dalModel.FileBackupServiceId.HasValue)
            {
                var sList = ServiceInfoBll.Instance.GetList((int)ServiceType.OCR);
                if (sList != null && sList.Count > 0)
                {
                    var tmpList = new List<ServiceInfoModel>();
                    // Builds the try order. The local service is inserted at the front, and the
                    // other services are appended in the order the service list returns them.
                    foreach (var m in sList)
                    {
                        if (m.SerialNumber == ConfigUtils.SerialNumber)
                        {
                            // Changing this value also changes the model object held in sList.
                            m.IpAddress = "127.0.0.1";
                            tmpList.Insert(0, m);
                        }
                        else
                        {
                            tmpList.Add(m);
                        }
                    }

                    foreach (var m in tmpList)
                    {
                        // The address is resolved with a 300 ms limit before connecting, and each
                        // connect attempt then waits up to 5000 ms.
                        var ip = Utils.GetIp(m.IpAddress, 300);
                        using (var client = new TcpSocket(8192, 8192))
                        {
                            if (client.Connect(ip, m.Port, 5000))
                            {
                                client.ReceiveTimeout = -1;
                                client.SendTimeout = -1;
                                var cmd = new OCRConvertCommand()
                                {
                                    BackupServiceId = dalModel.FileBackupServiceId.Value,
                                    DocId = dalModel.Id,
                                    FileNo = dalModel.DocNo,
                                    OriginFilePath = dalModel.DocFilePath,
                                    IsHorizontal = dalModel.PrintDirection == (int)PrintDirectionType.Horizontal,
                                };

                                // The command is serialized to JSON, converted to ASCII bytes, and
                                // then DES-encrypted with the configured key. The receiving
                                // service must reverse these steps in the same order.
                                string mStr = CSR.Common.JsonUtils.Serialize(cmd);
                                byte[] bytes = Encoding.ASCII.GetBytes(mStr);
                                bytes = CSR.Common.DESUtils.Encrypt(bytes, ConfigUtils.DesKey);
                                client.Send(bytes);
                                // Stops after the first successful send, so at most one OCR
                                // service receives each document. The using block still disposes
                                // the socket.
                                return;
                            }
                        }
                    }
                }
            }
        }
    }
}
