/*
 * Turns a copy charge notification into billing documents. CopyProcessing finds the user from the
 * request's node and numeric user ID, and logs any counter mismatches without stopping. It then
 * splits the monochrome and color totals into small and large page counts. Each positive count
 * becomes a document from getDocModel, which is submitted through MfpService.CopyOrScanAddFile.
 * getDocModel maps a bucket code to black or color and A4 or A3, records the new document number
 * in SessionManager, and throws when the node has no terminal device.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using System;
using GalbeNex.Business.Enums;
using JobType = GalbeNex.Business.Enums.JobType;
using TORTALIN.DradevioMFP;
using static TORTALIN.DradevioMFP.RemoteService;
using GARVAREN.Entity;
using System.Collections.Generic;
using GalbeNex.SDK.DradevioMFP.Common;
using GalbeNex.Business.DTO;

namespace GalbeNex.SDK.DradevioMFP.Auth
{
    /// <summary>
    /// copy计费处理
    /// </summary>
    class CopyChargeManage
    {
        /// <summary>
        /// charinfo is only checked for a copy section with documents; every page count comes from
        /// e.Request.Counter. A missing user is logged and ends the method without adding anything.
        /// </summary>
        public static void CopyProcessing(ChargeNotifyEventArgs e, ChargeInfo charinfo)
        {
            S_USER user = null;
            string account = string.Empty;
            LogHelper.WriteInfo("复印计费");
            //复印
            if (charinfo.Copy == null || charinfo.Copy.Documents == null)
            {
                LogHelper.WriteInfo("CopyDocuments:为空");
                return;
            }
            // int.Parse throws a FormatException when UserID is not numeric, so such a request
            // fails before any lookup.
            account = AuthService.GetAccountByParam(e.Request.MfpNode, int.Parse(e.Request.UserID));
            user = MfpService.GetUser(MfpService.GetUserId(account));

            if (user != null)
            {
                // o scales the large counts subtracted below: 1 when Total equals PrintSheets, 2
                // otherwise, e.g. Total 10 against PrintSheets 8 gives 2.
                int o = 1;
                if (e.Request.Counter.CopyTotal != e.Request.Counter.Total)
                {
                    LogHelper.WriteInfo($"Attention:[CopyTotal] not Equals [Total]");
                }
                if (e.Request.Counter.Originals != e.Request.Counter.Prints)
                {
                    LogHelper.WriteInfo($"Attention:[Originals] not Equals [Prints]");
                }
                if (e.Request.Counter.Total != e.Request.Counter.PrintSheets)
                {
                    LogHelper.WriteInfo($"Attention:[Total] not Equals [Prints]");
                    o = 2;
                    if (e.Request.Counter.Total - e.Request.Counter.Prints != e.Request.Counter.CopyTotalLarge)
                    {
                        LogHelper.WriteInfo($"Attention: Total - Prints <> CopyTotalLarge");
                    }

                }
                else
                    o = 1;
                bool isDuplex = false;
                // Any duplex count marks every document of this job as duplex.
                if (e.Request.Counter.DuplexTotal > 0)
                {
                    isDuplex = true;
                }

                // Example with o = 1: Total 10, MonochromeTotal 6, CopyBlackLarge 2 and the three
                // color large counters summing to 1 give colorTotal 4, blackSmall 4, colorSmall 1
                // and colorLarge 3; with o = 2 blackSmall and colorLarge become 2, and these two
                // can reach zero or below.
                var total = e.Request.Counter.Total;
                var blackTotal = e.Request.Counter.MonochromeTotal;
                var colorTotal = total - blackTotal;

                var blackLarge = e.Request.Counter.CopyBlackLarge;
                var blackSmall = blackTotal - blackLarge * o;
                var colorSmall = e.Request.Counter.CopyFullColorLarge + e.Request.Counter.CopyBiColorLarge + e.Request.Counter.CopySingleColorLarge;
                var colorLarge = colorTotal - colorSmall * o;

                if (e.Request.Counter.PrintSheets != blackLarge + blackSmall + colorSmall + colorLarge)
                {
                    LogHelper.WriteInfo($"Attention: PrintSheets  <> sum （各个子项）");
                }

                // Bucket codes for getDocModel: 1 black A4, 2 color A4, 3 black A3, 4 color A3; a
                // bucket with zero or a negative count adds no document.
                if (blackSmall > 0)
                {
                    MfpService.CopyOrScanAddFile(getDocModel(1, blackSmall, user, e.Request.Job.JobID, e.Request.MfpNode, isDuplex));
                }
                if (colorLarge > 0)
                {
                    MfpService.CopyOrScanAddFile(getDocModel(2, colorLarge, user, e.Request.Job.JobID, e.Request.MfpNode, isDuplex));
                }
                if (blackLarge > 0)
                {
                    MfpService.CopyOrScanAddFile(getDocModel(3, blackLarge, user, e.Request.Job.JobID, e.Request.MfpNode, isDuplex));
                }
                if (colorSmall > 0)
                {
                    MfpService.CopyOrScanAddFile(getDocModel(4, colorSmall, user, e.Request.Job.JobID, e.Request.MfpNode, isDuplex));
                }
            }
            else
            {
                LogHelper.WriteInfo("用户信息为空！");
            }
        }


        /// <summary>
        /// 判断是否为大尺寸
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static bool IsLargeSize(string size)
        {
            bool result = false;
            // Upper-casing makes the match case-insensitive, and a null size throws here; only A0
            // to A3 and B0 to B4 return true, so A4, B5 or an unknown name gives false.
            string sizestr = size.ToUpper();
            switch (sizestr)
            {
                case "A0":
                case "A1":
                case "A2":
                case "A3":
                case "B0":
                case "B1":
                case "B2":
                case "B3":
                case "B4":
                    result = true;
                    break;
            }
            return result;
        }

        /// <summary>
        /// user must not be null because its ID is read. A copyType outside 1 to 4 falls into the
        /// color and A3 branches, e.g. 5 gives a color A3 document.
        /// </summary>
        public static DocumentSdkAddModel getDocModel(int copyType, int count, S_USER user, string JobID,string MfpNode, bool isDuplex)
        {
            var doc = new DocumentSdkAddModel();
            doc.DocNo = MfpService.GenerateNo();
            doc.PrintFilePath = string.Empty;
            doc.UserId = user.S_USER_ID;
            doc.Name = JobID;
            // The number is stored for this job and node before the device lookup, so it stays
            // registered even when the missing-device exception below is thrown.
            SessionManager.AddOrUpdateDocNo(JobID, MfpNode, doc.DocNo);
            doc.DocumentStatus = (int)DocumentStatus.WaitPrint;
            doc.JobType = (int)JobType.Copy;
            doc.DocumentType = (int)DocumentType.MFPJob;
            doc.ColorType = (copyType == 1 || copyType == 3) ? (int)ColorType.Black : (int)ColorType.Color;
            doc.SimpleDuplexType = isDuplex ? 2 : 1;
            doc.PageSize = (copyType == 1 || copyType == 2) ? "A4" : "A3";
            doc.PageCount = count;
            // Copies stays 1 because PageCount already carries the whole bucket count.
            doc.Copies = 1;
            doc.OutputList = new List<DocumentOutputModel>();
            S_TerminalDevice terDevice = MfpService.GetTerminalDevice(MfpNode);
            // The exception leaves CopyProcessing, and documents from buckets submitted earlier in
            // that call stay added.
            if (terDevice == null)
            {
                throw new Exception("RemoteService.MfpService.GetTerminalDevice(MfpNode) 无法找到打印机");
            }
            doc.IsOfficeCopy = MfpService.GetUserIsRetain(user.S_USER_ID) ? 1 : 0;
            doc.PrinterInfoId = terDevice.Id;


            // The single output entry repeats the document's color, duplex flag, page size and
            // page count.
            var output = new DocumentOutputModel();
            output.ColorType = (copyType == 1 || copyType == 3) ? (int)ColorType.Black : (int)ColorType.Color;
            output.SimpleDuplexType = isDuplex ? 2 : 1;
            output.PageSize = (copyType == 1 || copyType == 2) ? "A4" : "A3";
            output.PageCount = count;
            doc.OutputList.Add(output);
            return doc;
        }
    }
}
