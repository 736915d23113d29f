/*
 * Listens for SNMP traps on UDP port 162 and turns each reported printer job into a document
 * record. StartServer wires a UDP server's events to the handlers here. Server_DataReceived
 * decodes v1 traps and v2 traps or informs, and passes each variable binding's OID with the
 * sender's address to GetTrapJob. GetTrapJob queries the device back through SnmpHelper for the
 * job's owner, name, counts and application, then adds a copy or scan record or updates an
 * existing print record through DocBll. GetDocumentOutput merges several per-medium SNMP tables
 * into one output entry per medium index, and the last sender's endpoint and socket are kept in
 * fields between packets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using CSR.Common;
using CSR.Logs;

using SnmpSharpNet;
using System.Net.Sockets;
using GalbeNex.Business.DTO;
using GalbeNex.SDK.Ldap.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.SDK.Ldap.Services
{
    public class SnmpService
    {
        /// <summary>
        /// Process-wide instance; calling StartServer on it registers this object's handlers, so
        /// the peer fields below belong to it.
        /// </summary>
        public static SnmpService Instance = new SnmpService();

        /// <summary>
        /// Socket the last datagram arrived on, set by Server_DataReceived and reused to send the
        /// INFORM acknowledgement.
        /// </summary>
        private Socket _socket;
        /// <summary>
        /// Sender of the last datagram, overwritten on every packet before decoding and used both
        /// as the SNMP query host and the reply target.
        /// </summary>
        private IPEndPoint _peerIP;
        private Byte[] _inbuffer;

        /// <summary>
        /// Pairs per-medium sheet and impression counts so GetDocumentOutput can decide between
        /// simplex and duplex for each medium.
        /// </summary>
        public class OutputCount
        {
            public int Sheets { get; set; }

            public int Pages { get; set; }

            /// <summary>
            /// True whenever the two counts differ: 2 sheets with 4 pages gives true, 3 with 3
            /// gives false. A side that was never set stays 0, so 0 sheets with 5 pages also counts
            /// as duplex.
            /// </summary>
            public bool isDuplex
            {
                get
                {
                    return this.Sheets != this.Pages;
                }
            }
        }

        /// <summary>
        /// Binds UDP port 162, the standard SNMP trap port. The start-failure callback only logs
        /// and returns true, the success line is logged once Start returns, and the event handlers
        /// are attached after that.
        /// </summary>
        public void StartServer()
        {
            SocketUDPServer server = new SocketUDPServer(162);
            server.Start((e) =>
            {
                LogUtils.Debug(string.Format("SNMP启动失败：{0}", e.Message), true);
                return true;
            });
            LogUtils.Debug(string.Format("SNMP启动成功， 端口：{0}", 162), true);
            server.OtherException += Server_OtherException;
            server.NetError += Server_NetError;
            server.DataReceived += Server_DataReceived;
        }

        private void Server_DataReceived(object sender, SocketUDPEventArgs e)
        {
            // The version is read from the raw buffer before a decoder is chosen; the full buffer
            // length is passed both here and to decode.
            int ver = SnmpPacket.GetProtocolVersion(e._state.buffer, e._state.buffer.Length);
            // Peer and socket are stored before decoding so the GetTrapJob calls and the INFORM
            // reply below use this packet's sender.
            _peerIP = (IPEndPoint)e._state.remote;
            _socket = e._state.workSocket;

            switch (ver)
            {
                case (int)SnmpVersion.Ver1:
                    // A v1 packet that fails to decode is logged and dropped; no reply is ever
                    // sent for v1.
                    SnmpV1TrapPacket pkt = new SnmpV1TrapPacket();
                    try
                    {
                        pkt.decode(e._state.buffer, e._state.buffer.Length);
                    }
                    catch (Exception ex)
                    {
                        LogUtils.Debug("【SnmpService.ReceiveCallback】 SnmpV1 Trap包解析时发生错误", ex, true);
                        pkt = null;
                    }
                    if (pkt != null)
                    {
                        LogUtils.Debug(string.Format("【SnmpService.ReceiveCallback】 接收到来自 {0} 的SNMPv1 Trap包", _peerIP.ToString()), true);
                        // Every variable binding is treated as a possible job notification;
                        // GetTrapJob returns early when SnmpHelper extracts no job id from the
                        // OID.
                        foreach (Vb v in pkt.Pdu.VbList)
                        {
                            GetTrapJob(_peerIP.Address.ToString(), v.Oid.ToString());
                        }
                    }
                    break;
                case (int)SnmpVersion.Ver2:
                    SnmpV2Packet v2pkt = new SnmpV2Packet();
                    try
                    {
                        v2pkt.decode(e._state.buffer, e._state.buffer.Length);
                    }
                    catch (Exception ex)
                    {
                        LogUtils.Debug("【SnmpService.ReceiveCallback】 SnmpV2 Trap包解析时发生错误", ex, true);
                        v2pkt = null;
                    }
                    if (v2pkt != null)
                    {
                        // Only TRAP and INFORM PDUs go on; any other v2 PDU type is logged as
                        // invalid and discarded without a reply.
                        if (v2pkt.Pdu.Type == PduType.V2Trap)
                        {
                            LogUtils.Debug(string.Format("【SnmpService.ReceiveCallback】 接收到来自 {0} 的SNMPv2 TRAP", _peerIP.ToString()), true);
                        }
                        else if (v2pkt.Pdu.Type == PduType.V2Inform)
                        {
                            LogUtils.Debug(string.Format("【SnmpService.ReceiveCallback】 接收到来自 {0} 的SNMPv2 INFORM", _peerIP.ToString()), true);
                        }
                        else
                        {
                            LogUtils.Debug(string.Format("【SnmpService.ReceiveCallback】 接收到来自 {0} 的无效SNMPv2包", _peerIP.ToString()), true);
                            v2pkt = null;
                        }

                        if (v2pkt != null)
                        {
                            foreach (Vb v in v2pkt.Pdu.VbList)
                            {
                                GetTrapJob(_peerIP.Address.ToString(), v.Oid.ToString());
                            }
                            // An INFORM expects an acknowledgement, so after its bindings are
                            // processed a response is encoded and sent back to the same endpoint
                            // on the receiving socket.
                            if (v2pkt.Pdu.Type != PduType.V2Trap)
                            {
                                Byte[] reply = v2pkt.BuildInformResponse().encode();
                                _socket.SendTo(reply, _peerIP);
                            }
                        }
                    }
                    break;
                // Other versions, such as SNMPv3, are ignored without logging.
                default:
                    break;
            }
        }


        private void Server_NetError(object sender, SocketUDPEventArgs e)
        {
            LogUtils.Debug(string.Format("【SnmpService.InitializeService】错误, 网络异常信息:{0}", e._msg), true);
        }

        private void Server_OtherException(object sender, SocketUDPEventArgs e)
        {
            LogUtils.Debug(string.Format("【SnmpService.InitializeService】错误, 异常信息:{0}", e._msg), true);
        }

        /// <summary>
        /// Resolves one trap OID to a device job and records it. Each early return (no job id, no
        /// owner, unknown printer, user id below 0) skips the job without error. Every detail is
        /// fetched by a separate SNMP query to the device at host using the extracted jobId.
        /// </summary>
        private void GetTrapJob(string host, string JobIdentifierOnSystem)
        {
            string jobId = SnmpHelper.GetJobIdOnSystem(JobIdentifierOnSystem, true);
            LogUtils.Debug("【GetTrapJob】 jobId = " + jobId, true);

            if (string.IsNullOrEmpty(jobId)) return;

            string job_account = SnmpHelper.GetJobOwner(host, jobId);
            if (string.IsNullOrEmpty(job_account)) return;

            string job_name = SnmpHelper.GetJobName(host, jobId);
            int pageCount = SnmpHelper.GetJobPagesCompleted(host, jobId);
            int mediaSheets = SnmpHelper.GetJobMediaSheetsCompleted(host, jobId);
            string appFunction = SnmpHelper.GetJobApplication(host, jobId);

            // Job-level duplex: equal counts mean simplex, so 4 pages on 4 sheets gives Simple,
            // while 4 pages on 2 sheets gives ShortEdgeBinding.
            int duplexType = (pageCount == mediaSheets) ? SimpleDuplexType.Simple.GetValue() : SimpleDuplexType.ShortEdgeBinding.GetValue();

            PrinterInfoModel printer = UserBll.Instance.GetPrinterInfo(host);
            int userId = UserBll.Instance.GetUserIdByAccount(job_account);

            if (printer == null || userId < 0) return;

            // The application string is upper-cased and tested for COPY, then SCAN, then PRINT;
            // the first match wins and any other value records nothing. Copy and scan jobs create
            // a new record whose PageCount is the media sheet count.
            if (appFunction.ToUpper().Contains("COPY"))
            {
                DocumentSdkAddModel copyModel = new DocumentSdkAddModel
                {
                    JobType = JobType.Copy.GetValue(),
                    DocumentStatus = DocumentStatus.OutputComplete.GetValue(),
                    PrinterInfoId = printer.Id,
                    UserId=userId,
                    DocNo = DocBll.Instance.GetDocNo(),
                    Name = job_name,
                    PrintFilePath = string.Empty,
                    TxtFilePath = string.Empty,
                    DocumentType = DocumentType.Normal.GetValue(),
                    PreviewType = PreviewType.Local.GetValue(),
                    DocFilePath = string.Empty,
                    Copies = 1,
                    PageCount = mediaSheets,
                    SimpleDuplexType = duplexType,
                    OutputList = new List<DocumentOutputModel>()
                };
                // PageSize comes from the first output entry, or null when the device reported no
                // media; ColorType is Color if any medium reported colour.
                int colorType = 0;
                copyModel.OutputList = GetDocumentOutput(host, jobId, out colorType);
                copyModel.PageSize = copyModel.OutputList.Select(o => o.PageSize).FirstOrDefault();
                copyModel.ColorType = colorType;

                LogUtils.Debug("【GetTrapJob】 上传作业信息：" + copyModel.ToString(), true);
                DocBll.Instance.AddDoc(copyModel);
            }
            else if (appFunction.ToUpper().Contains("SCAN"))
            {
                DocumentSdkAddModel scanModel = new DocumentSdkAddModel
                {
                    JobType = JobType.Scan.GetValue(),
                    DocumentStatus = DocumentStatus.OutputComplete.GetValue(),
                    PrinterInfoId = printer.Id,
                    UserId = userId,
                    DocNo = DocBll.Instance.GetDocNo(),
                    Name = job_name,
                    PrintFilePath = string.Empty,
                    TxtFilePath = string.Empty,
                    DocumentType = DocumentType.Normal.GetValue(),
                    PreviewType = PreviewType.Local.GetValue(),
                    DocFilePath = string.Empty,
                    Copies = 1,
                    PageCount = mediaSheets,
                    SimpleDuplexType = duplexType,
                    OutputList = new List<DocumentOutputModel>()
                };
                // Same derivation as the copy branch: first entry's page size and the aggregate
                // colour from GetDocumentOutput.
                int colorType = 0;
                scanModel.OutputList = GetDocumentOutput(host, jobId, out colorType);
                scanModel.PageSize = scanModel.OutputList.Select(o => o.PageSize).FirstOrDefault();
                scanModel.ColorType = colorType;

                LogUtils.Debug("【GetTrapJob】 上传作业信息：" + scanModel.ToString(), true);
                DocBll.Instance.AddDoc(scanModel);
            }
            else if (appFunction.ToUpper().Contains("PRINT"))
            {
                // Print jobs update an existing record: the device job name is reduced to a
                // document number, which is looked up to get the record Id. Only the output list
                // is sent, so the job-level duplex value and the aggregate colour are not used
                // here.
                DocumnetSdkCompleteModel printModel = new DocumnetSdkCompleteModel
                {
                    Id = DocBll.Instance.GetJobId(GetDocNo(job_name)),
                    OutputList = new List<DocumentOutputModel>()
                };
                int colorType = 0;
                printModel.OutputList = GetDocumentOutput(host, jobId, out colorType);

                LogUtils.Debug("【GetTrapJob】 上传作业信息："+JsonUtils.Serialize(printModel).ToString(), true);
                DocBll.Instance.UpdateDocument(printModel);
            }
        }

        /// <summary>
        /// Keeps the text after the last backslash and before its first dot, so a job name ending
        /// in \spool\D123.pdf gives D123; a name with neither separator is returned whole.
        /// </summary>
        private string GetDocNo(string deviceJobName)
        {
            string[] arr = deviceJobName.Split('\\');
            string docName = arr[arr.Length - 1].Split('.')[0];
            LogUtils.Debug(string.Format("【GetDocNo】 {0}->{1}",deviceJobName,docName), true);
            return docName;
        }


        /// <summary>
        /// Builds one DocumentOutputModel per medium, keyed by the last character of each SNMP
        /// table key, so every key ending in 1 lands in entry "1". The passes fill page size, page
        /// count and colour into output, and pages and sheets into countDic. isColor ends as Color
        /// if any colour entry reports colour, otherwise Black, and the result is the list of
        /// output's values.
        /// </summary>
        private List<DocumentOutputModel> GetDocumentOutput(string host, string jobId, out int isColor)
        {
            Dictionary<string, string> mediaConsumedPaperSizeDic = SnmpHelper.GetMediaConsumedName(host, jobId);
            Dictionary<string, int> mediaConsumedSheetCountDic = SnmpHelper.GetMediaConsumedSheetCount(host, jobId);
            Dictionary<string, int> mediaImpressionsCompletedPaperCatDic = SnmpHelper.GetJobImpsByMediumSizeMediumSize(host, jobId);
            Dictionary<string, int> mediaImpressionsCompletedColorCatDic = SnmpHelper.GetJobImpsByMediumSizeCountType(host, jobId);
            Dictionary<string, int> mediaImpressionsCompletedNumberCatDic = SnmpHelper.GetJobImpsByMediumSizeCount(host, jobId);
            Dictionary<string, DocumentOutputModel> output = new Dictionary<string, DocumentOutputModel>();
            Dictionary<string, OutputCount> countDic = new Dictionary<string, OutputCount>();
            //获取PageSize（信息来源1）
            foreach (KeyValuePair<string, string> item in mediaConsumedPaperSizeDic)
            {
                string num = item.Key.Substring(item.Key.Length - 1, 1);
                if (!output.ContainsKey(num))
                {
                    DocumentOutputModel model = new DocumentOutputModel();
                    model.PageSize = item.Value;
                    output.Add(num, model);
                }
                else
                {
                    output[num].PageSize = item.Value;
                }

                // An empty size falls back first to the code in the impressions-by-size table
                // under the same one-character index, then to A4.
                if (string.IsNullOrEmpty(output[num].PageSize))
                {
                    if (mediaImpressionsCompletedPaperCatDic.ContainsKey(num))
                    {
                        output[num].PageSize = SnmpHelper.GetPageSizeByCode(mediaImpressionsCompletedPaperCatDic[num]);
                    }
                    else
                    {
                        output[num].PageSize = "A4";
                    }
                }
            }
            //获取PageCount（信息来源2）
            foreach (KeyValuePair<string, int> item in mediaImpressionsCompletedNumberCatDic)
            {
                string num = item.Key.Substring(item.Key.Length - 1, 1);
                if (!output.ContainsKey(num))
                {
                    DocumentOutputModel model = new DocumentOutputModel();
                    model.PageCount = item.Value;
                    output.Add(num, model);
                }
                else
                {
                    output[num].PageCount = item.Value;
                }

                // Pages also go into countDic so the duplex pass can compare them with the sheet
                // counts gathered later.
                if (!countDic.ContainsKey(num))
                {
                    OutputCount cModel = new OutputCount();
                    cModel.Pages = item.Value;
                    countDic.Add(num, cModel);
                }
                else
                {
                    countDic[num].Pages = item.Value;
                }
            }
            // Starts as Black and becomes Color on the first colour code; later black entries do
            // not reset it.
            isColor =ColorType.Black.GetValue();
            foreach (KeyValuePair<string, int> item in mediaImpressionsCompletedColorCatDic)
            {
                string num = item.Key.Substring(item.Key.Length - 1, 1);
                int colorType;
                // Codes 5 and 22 map to black and 7 and 23 to colour; any other code is treated as
                // black.
                switch (item.Value)
                {
                    case 5:
                    case 22:
                        colorType = ColorType.Black.GetValue();
                        break;
                    case 7:
                    case 23:
                        colorType = ColorType.Color.GetValue();
                        isColor = colorType;
                        break;
                    default:
                        colorType = ColorType.Black.GetValue();
                        break;
                }
                if (!output.ContainsKey(num))
                {
                    DocumentOutputModel model = new DocumentOutputModel();
                    model.ColorType = colorType;
                    output.Add(num, model);
                }
                else
                {
                    output[num].ColorType = colorType;
                }
            }
            //获取SheetCont（信息来源3）
            foreach (KeyValuePair<string, int> item in mediaConsumedSheetCountDic)
            {
                string num = item.Key.Substring(item.Key.Length - 1, 1);
                // Sheets are recorded only in countDic, so an index that appears only in this
                // table has no output entry.
                if (!countDic.ContainsKey(num))
                {
                    OutputCount cModel = new OutputCount();
                    cModel.Sheets = item.Value;
                    countDic.Add(num, cModel);
                }
                else
                {
                    countDic[num].Sheets = item.Value;
                }
            }
            //根据SheetCont和PageCount判断确认
            foreach (KeyValuePair<string, OutputCount> item in countDic)
            {
                // An index present in countDic but absent from output makes the indexer throw
                // KeyNotFoundException; the empty catch skips it and leaves that medium's duplex
                // type unset.
                try
                {
                    output[item.Key].SimpleDuplexType = item.Value.isDuplex ? SimpleDuplexType.ShortEdgeBinding.GetValue() : SimpleDuplexType.Simple.GetValue();
                }
                catch
                {
                }
            }

            return output.Values.ToList();
        }
    }    
}
