/*
 * Records scan usage from a device charge notification. ScanProcessing acts only when a terminal
 * device is registered for the event's IP. It then looks for an existing scan record keyed by node
 * name and job ID. If the record exists, its page count is replaced by the sum of the charged
 * document counts. If not, the user is resolved from the device account and GetScanCount totals
 * the counters. When pages were counted and the job has no document number yet, a copy-type
 * document is added and its number is stored in SessionManager.
 */
using TORTALIN.DradevioMFP;
using static TORTALIN.DradevioMFP.RemoteService;
using CSR.Common;
using CSR.Logs;
using GARVAREN.Entity;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CounterNS;
using GalbeNex.Business.DTO;
using DocumentStatus = GalbeNex.Business.Enums.DocumentStatus;
using DocumentFileType = GalbeNex.Business.Enums.DocumentType;
using ColorType = GalbeNex.Business.Enums.ColorType;
using System.Collections.Generic;

namespace GalbeNex.SDK.DradevioMFP.Auth
{
    /// <summary>
    /// 扫描计费
    /// </summary>
    class ScanChargeManage
    {
        /// <summary>
        /// 扫描计费
        /// </summary>
        /// <param name="e"></param>
        public static void ScanProcessing(ChargeNotifyEventArgs e)
        {
            string IPAddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            LogHelper.Debug("ScanProcessing e_IPAddress = " + IPAddress);

            // Here the charge data is read from the request itself, whereas PrintProcessing
            // receives it as a parameter.
            var charinfo = e.Request.Charge;
            S_USER user = null;
            string username = string.Empty;
            LogHelper.WriteInfo("扫描计费");
            if (charinfo.Scan == null || charinfo.Scan.Documents == null)
            {
                LogHelper.WriteInfo("ScanDocuments:为空");
                return;
            }
            //如果是设备扫描
            if (MfpService.GetTerminalDevice(IPAddress) != null)
            {
                // The node name and job ID together select the scan record created for this job.
                var queryModel = new KeyValueModel()
                {
                    Key = e.Request.MfpNode,
                    Value = e.Request.Job.JobID
                };
                var scanInfo = MfpService.GetMfpScanByParam(queryModel);
                if (scanInfo == null)
                {
                    LogUtils.Debug("【ScanProcessing】查询失败，查询条件：" + JsonUtils.Serialize(queryModel), true);
                    // UserID is converted with int.Parse, and this method has no catch, so a
                    // non-numeric ID throws out of it.
                    username = AuthService.GetAccountByParam(e.Request.MfpNode, int.Parse(e.Request.UserID));
                    user = MfpService.GetUser(MfpService.GetUserId(username));
                    if (user != null)
                    {
                        int color = (int)ColorType.Black;
                        // The initial Black value is always replaced by the out parameter.
                        int pagecount = GetScanCount(e.Request.BaseObject.Counter, out color);
                        if (pagecount > 0)
                        {
                            //记录所对应的DocNO
                            if (!string.IsNullOrEmpty(SessionManager.GetDocNoByIdIp(e.Request.Job.JobID, IPAddress)))
                            {
                                return;
                            }
                            var device = MfpService.GetTerminalDevice(e.Request.MfpNode);
                            if (device == null)
                            {
                                return;
                            }
                            var docModel = new DocumentSdkAddModel();
                            docModel.DocNo = MfpService.GenerateNo();
                            // The new number is written to the session before the document is
                            // saved.
                            SessionManager.AddOrUpdateDocNo(e.Request.Job.JobID, e.Request.MfpNode, docModel.DocNo);

                            docModel.PrinterInfoId = device.Id;

                            docModel.UserId = user.S_USER_ID;
                            // The job ID doubles as the document name. The page size is left empty
                            // because the counters carry no size.
                            docModel.Name = e.Request.Job.JobID;
                            docModel.PrintFilePath = string.Empty;
                            docModel.DocumentStatus = (int)DocumentStatus.Submit;

                            docModel.JobType = (int)JobType.Copy;
                            docModel.DocumentType = (int)DocumentFileType.PDF;
                            docModel.ColorType = color;
                            docModel.PageCount = pagecount;
                            docModel.Copies = 1;
                            docModel.PageSize = string.Empty;
                            docModel.IsOfficeCopy = MfpService.GetUserIsRetain(user.S_USER_ID) ? 1 : 0;
                            docModel.OutputList = new List<DocumentOutputModel>();

                            // The single output row repeats the document's colour and page totals.
                            DocumentOutputModel item = new DocumentOutputModel();
                            item.ColorType = color;
                            item.PageCount = pagecount;
                            item.PageSize = string.Empty;
                            docModel.OutputList.Add(item);
                            MfpService.CopyOrScanAddFile(docModel);
                        }
                    }
                    else
                    {
                        LogHelper.WriteInfo("用户信息为空！");
                        return;
                    }
                }
                else
                {
                    // The sum replaces the record's pageCount rather than adding to it. For
                    // example, two documents with DocumentCount 3 and 5 set it to 8.
                    int sendPageCount = 0;
                    //扫描发送份数
                    foreach (ScanDocumentCharge item in charinfo.Scan.Documents)
                    {
                        sendPageCount += (int)item.DocumentCount;
                    }
                    LogHelper.WriteInfo(string.Format("pageCount：{0}，Number of scanned documents：{1}",sendPageCount, charinfo.Scan.DocumentCount));
                    scanInfo.pageCount = sendPageCount;
                    // A failed update is only logged, with the record serialized for inspection.
                    if (!MfpService.UpdateMfpScanInfo(scanInfo))
                    {
                        LogHelper.Debug("扫描记录修改失败，更新内容：" + JsonUtils.Serialize(scanInfo));
                    }
                }
            }
        }

        /// <summary>
        /// 获取扫描纸张页数
        /// </summary>
        /// <param name="counter"></param>
        /// <param name="color">颜色</param>
        /// <returns></returns>
        private static int GetScanCount(Counter counter, out int color)
        {
            // All eight counter strings are summed, and any that fail to parse are skipped. The
            // colour becomes Color as soon as either full-colour counter is positive. For example,
            // ScanFaxScans "4", ScanFaxPrintFullColor "2" and the rest empty give 6 with Color.
            var count = 0;
            var total = 0;
            color = (int)ColorType.Black;
            // count is reused as the out target for every parse. A failed parse leaves it at 0,
            // and its addition is skipped anyway.
            if (int.TryParse(counter.ScanFaxPrint, out count))
            {
                total += count;
            }

            if (int.TryParse(counter.ScanFaxPrintBlack, out count))
            {
                total += count;
            }

            if (int.TryParse(counter.ScanFaxPrintBlackLarge, out count))
            {
                total += count;
            }

            if (int.TryParse(counter.ScanFaxPrintFullColor, out count))
            {
                if (count > 0)
                {
                    color = (int)ColorType.Color;
                }

                total += count;
            }

            if (int.TryParse(counter.ScanFaxPrintFullColorLarge, out count))
            {
                if (count > 0)
                {
                    color = (int)ColorType.Color;
                }

                total += count;
            }

            if (int.TryParse(counter.ScanFaxPrintLarge, out count))
            {
                total += count;
            }

            if (int.TryParse(counter.ScanFaxScans, out count))
            {
                total += count;
            }

            if (int.TryParse(counter.ScanFaxScansLarge, out count))
            {
                total += count;
            }

            return total;
        }
    }
}
