/*
 * Turns a device print-charge notification into document usage records. The counters are split
 * into monochrome and colour pages, and each is split again into large and small pages.
 * GetLargeRate decides whether a large page counts as two, and GetPrintJobInfo turns each colour's
 * counts into one output entry. If the job is a known one (the fixed account name, the
 * silent-print parameter pattern, or a .raw file whose base name resolves to a job id), the stored
 * document is updated. Otherwise the user is looked up by name and a new document is added under a
 * freshly generated number. Both paths record the document number in SessionManager under the
 * device job ID and IP.
 */
using static TORTALIN.DradevioMFP.RemoteService;
using TORTALIN.DradevioMFP;
using GARVAREN.Entity;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using JobType = GalbeNex.Business.Enums.JobType;
using DocumentFileType = GalbeNex.Business.Enums.DocumentType;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace GalbeNex.SDK.DradevioMFP.Auth
{
    /// <summary>
    /// 打印计费
    /// </summary>
    class PrintChargeManage
    {
        /// <summary>
        /// 打印计费
        /// </summary>
        /// <param name="e"></param>
        /// <param name="charinfo"></param>
        public static void PrintProcessing(ChargeNotifyEventArgs e, ChargeInfo charinfo)
        {
            // The IP resolved from the node name is the second half of the key under which the
            // document number is stored in SessionManager below.
            string IPAddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
            LogHelper.Debug("OnAuthenticate e_IPAddress = " + IPAddress);
            LogHelper.WriteInfo("打印计费");
            // Without print charge data or its document list there is nothing to bill, so the call
            // ends after logging.
            if (charinfo.Print == null || charinfo.Print.Documents == null)
            {
                LogHelper.WriteInfo("PrintDocuments:为空");
                return;
            }

            var baseobject = e.Request.BaseObject;
            var print = charinfo.Print;
            //是否为静默打印
            bool isSilentPrint = true;
            // Silent print requires exactly three authentication parameters equal to 3, 2, 1 in
            // that order, because i counts down while n counts up. For example, [3,2,1] stays
            // true, while [3,2,2] turns false at n=2.
            if (e.Request.AuthenticationParameters.Length == 3)
            {
                var i = 3;
                for (var n = 0; n < 3; n++)
                {
                    if (e.Request.AuthenticationParameters[n] != i)
                    {
                        isSilentPrint = false;
                    }

                    i--;
                }
            }
            else
            {
                isSilentPrint = false;
            }
            // The base name without its extension is the key passed to MfpService.GetJobId, here
            // and again in the update path.
            var filename = Path.GetFileNameWithoutExtension(print.FileName);
            var fileExt = Path.GetExtension(print.FileName);
            LogHelper.WriteInfo("UserName：" + baseobject.UserName + "，isRawPrint：" + isSilentPrint + "printName:" + filename + "  " + print.FileName);
            //查数据库是不是文件传输过程中产生的用户名
            var isRaw = false;
            // The extension test ignores case through ToLower. A .raw file counts as raw only when
            // its base name also maps to a job id above zero.
            if (fileExt.ToLower() == ".raw" && MfpService.GetJobId(filename) > 0)
            {
                isRaw = true;
            }

            //大尺寸页比例
            var rate = GetLargeRate(e);

            //黑白总页数
            var blackTotal = (int)e.Request.Counter.MonochromeTotal;
            //彩色总页数
            var colorTotal = (int)e.Request.Counter.Total - blackTotal;

            //黑白大尺寸页数
            var blackLargeTotal = (int)e.Request.Counter.PrintBlackLarge;
            //黑白小尺寸页数
            var blackSmallTotal = blackTotal - blackLargeTotal * rate;

            //彩色大尺寸页数
            var colorLargeTotal = (int)e.Request.Counter.PrintFullColorLarge + (int)e.Request.Counter.PrintBiColorLarge;
            //彩色小尺寸页数
            var colorSmallTotal = colorTotal - colorLargeTotal * rate;

            
            //管理员打印
            if (baseobject.UserName.Equals("tortalin") || isSilentPrint || isRaw)
            {
                // The stored job is fetched again by the base name. A zero id ends the call
                // without touching the database or the session.
                var docModel = new DocumnetSdkCompleteModel();
                docModel.Id = MfpService.GetJobId(filename);
                //原装驱动打印
                if (docModel.Id == 0)
                {
                    return;
                }

                // The stored document supplies the duplex type and copy count used for the entries
                // and the DocNo written to the session.
                var doc = MfpService.GetPrintDoc(docModel.Id);

                docModel.OutputList = new List<DocumentOutputModel>();

                if (docModel != null)
                {
                    //打印纸张尺寸
                    var size = print.Documents.Count > 0 ? print.Documents[0].Size.ToString() : "A4";

                    var jobInfoList = new List<PrintJobInfo>();

                    // An entry is added for a colour only when that colour has pages, so the list
                    // ends up with zero, one or two entries.
                    if (blackLargeTotal > 0 || blackTotal > 0)
                    {
                        var blackjobInfo = GetPrintJobInfo(blackLargeTotal, blackSmallTotal, (int)ColorType.Black, doc.SimpleDuplexType, size);
                        jobInfoList.Add(blackjobInfo);
                    }

                    if (colorLargeTotal > 0 || colorTotal > 0)
                    {
                        var colorjobInfo = GetPrintJobInfo(colorLargeTotal, colorSmallTotal, (int)ColorType.Color, doc.SimpleDuplexType, size);
                        jobInfoList.Add(colorjobInfo);
                    }


                    // The single-sided override applies only when exactly one colour was printed.
                    // For example, with Copies 3 and an entry Count of 3, PrintSide becomes 1
                    // whatever doc.SimpleDuplexType held.
                    if (jobInfoList.Count ==  1)
                    {
                        var jobInfo = jobInfoList[0];
                        if (jobInfo.Count == 1 || jobInfo.Count == doc.Copies)
                        {
                            //单份文档保存和打印为单面
                            jobInfo.PrintSide = 1;
                        }
                    }

                    // Each entry becomes one output row. In this path the document's own page
                    // count is not summed.
                    foreach (var jobInfo in jobInfoList)
                    {
                        var outputModel = new DocumentOutputModel();
                        outputModel.PageSize = jobInfo.Size;
                        outputModel.ColorType = jobInfo.Color;
                        outputModel.SimpleDuplexType = jobInfo.PrintSide;
                        outputModel.PageCount = jobInfo.Count;

                        docModel.OutputList.Add(outputModel);
                    }

                    // The session maps the device job ID and IP to the existing DocNo before the
                    // update is sent.
                    SessionManager.AddOrUpdateDocNo(e.Request.Job.JobID, IPAddress, doc.DocNo);

                    MfpService.UpdateDocument(docModel);
                }
            }
            //用户打印
            else
            {
                // From here the job is treated as a new document. Recording needs both a positive
                // user id and a user row; otherwise only a log line is written.
                LogHelper.WriteInfo(string.Format("接收到用户{0}的原厂驱动打印文件，文件名称为：{1}", baseobject.UserName, baseobject.FileName));
                var userId = MfpService.GetUserId(baseobject.UserName);
                if (userId > 0)
                {
                    var user = MfpService.GetUser(userId);
                    if (user != null)
                    {
                        LogHelper.WriteInfo("添加记录");
                        //双面标识
                        var isdulex = false;

                        // One counted duplex sheet is enough to mark the whole job as duplex, and
                        // that side value is shared by both colour entries.
                        if ((int)e.Request.Counter.DuplexTotal > 0)
                        {
                            isdulex = true;
                        }

                        var jobInfoList = new List<PrintJobInfo>();
                        //打印纸张尺寸
                        var size = print.Documents.Count > 0 ? print.Documents[0].Size.ToString() : "A4";

                        //双面输出
                        var simpleDuplexType = isdulex ? 2 : 1;

                        if (blackLargeTotal > 0 || blackTotal > 0)
                        {
                            // Here the colours are passed as the literals 1 and 2, the codes
                            // documented on GetPrintJobInfo.
                            var blackjobInfo = GetPrintJobInfo(blackLargeTotal, blackSmallTotal, 1, simpleDuplexType, size);
                            jobInfoList.Add(blackjobInfo);
                        }

                        if (colorLargeTotal > 0 || colorTotal > 0)
                        {
                            var colorjobInfo = GetPrintJobInfo(colorLargeTotal, colorSmallTotal, 2, simpleDuplexType, size);
                            jobInfoList.Add(colorjobInfo);
                        }

                        // The new document starts as black, one copy, PDF and submitted. The loop
                        // below raises ColorType when a colour entry exists and builds PageCount
                        // from zero.
                        var docModel = new DocumentSdkAddModel
                        {
                            DocNo = MfpService.GenerateNo(),
                            PrintFilePath = string.Empty,
                            UserId = user.S_USER_ID,
                            Name = e.Request.FileName,
                            DocumentStatus = (int)DocumentStatus.Submit,
                            ColorType = (int)ColorType.Black,
                            JobType = (int)JobType.Print,
                            DocumentType = (int)DocumentFileType.PDF,
                            Copies = 1,
                            IsOfficeCopy = MfpService.GetUserIsRetain(user.S_USER_ID) ? 1 : 0,
                            OutputList = new List<DocumentOutputModel>()
                        };

                        // The session mapping is written before the device check below, so it
                        // remains even when that check returns early.
                        SessionManager.AddOrUpdateDocNo(e.Request.Job.JobID, IPAddress, docModel.DocNo);

                        // The device is looked up by node name, and its Id links the document to
                        // the printer.
                        var device = MfpService.GetTerminalDevice(e.Request.MfpNode);
                        if (device == null)
                        {
                            return;
                        }

                        docModel.PrinterInfoId = device.Id;

                        foreach (var jobInfo in jobInfoList)
                        {
                            if (jobInfo.Color == (int)ColorType.Color)
                            {
                                docModel.ColorType = jobInfo.Color;
                            }

                            // Any side value other than Simple is stored as ShortEdgeBinding. The
                            // document-level SimpleDuplexType and PageSize end up holding the last
                            // entry's values.
                            docModel.SimpleDuplexType = jobInfo.PrintSide.GetHashCode() == (int)SimpleDuplexType.Simple ? (int)SimpleDuplexType.Simple : (int)SimpleDuplexType.ShortEdgeBinding;

                            docModel.PageSize = jobInfo.Size;
                            // PageCount sums the entries. For example, black 4 and colour 6 give
                            // 10.
                            docModel.PageCount += jobInfo.Count;

                            var outputModel = new DocumentOutputModel
                            {
                                ColorType = jobInfo.Color,
                                SimpleDuplexType = jobInfo.PrintSide.GetHashCode() == (int)SimpleDuplexType.Simple ? (int)SimpleDuplexType.Simple : (int)SimpleDuplexType.ShortEdgeBinding,
                                PageSize = jobInfo.Size,
                                PageCount = jobInfo.Count
                            };

                            docModel.OutputList.Add(outputModel);
                        }

                        // The filled model, with its output rows, is handed to
                        // MfpService.CopyOrScanAddFile.
                        MfpService.CopyOrScanAddFile(docModel);
                    }
                    else
                    {
                        LogHelper.WriteInfo("用户信息为空");
                    }
                }
                else
                {
                    LogHelper.WriteInfo("用户信息为空");
                }
            }
        }

        /// <summary>
        /// 获取大尺寸倍数
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private static int GetLargeRate(ChargeNotifyEventArgs e)
        {
            // Only the Total versus PrintSheets comparison changes the rate; the other comparisons
            // only log. For example, Total 12 and PrintSheets 10 give rate 2.
            var rate = 1;
            if ((int)e.Request.Counter.PrintTotal != (int)e.Request.Counter.Total)
            {
                LogHelper.WriteInfo("Attention:[PrintTotal] not Equals [Total]");
            }

            if ((int)e.Request.Counter.Originals != (int)e.Request.Counter.Prints)
            {
                LogHelper.WriteInfo("Attention:[Originals] not Equals [Prints]");
            }

            //如果总页数和纸张统计数字相等则一张纸打印一页，否则就是跨尺寸打印（A3、A4）,尺寸比例为1：2
            if ((int)e.Request.Counter.Total != (int)e.Request.Counter.PrintSheets)
            {
                LogHelper.WriteInfo("Attention:[Total] not Equals [Prints]");
                rate = 2;
                // This check on the large-page count is only logged and does not change the
                // returned rate.
                if ((int)e.Request.Counter.Total - ((int)e.Request.Counter.Prints) != (int)e.Request.Counter.PrintTotalLarge)
                {
                    LogHelper.WriteInfo("Attention: Total - Prints <> PrintTotalLarge");
                }
            }

            return rate;
        }

        /// <summary>
        /// 计算黑白或彩色输出的纸张大小纸张总数
        /// </summary>
        /// <param name="largeCount">纸张大小尺寸纸张页数</param>
        /// <param name="smallCount">纸张小尺寸纸张页数</param>
        /// <param name="colorType">1：黑白 2：彩色</param>
        /// <param name="simpleDuplexType">1：单面 2：双面</param>
        /// <param name="size">打印文档纸张尺寸</param>
        /// <returns></returns>
        private static PrintJobInfo GetPrintJobInfo(int largeCount, int smallCount, int colorType, int simpleDuplexType, string size)
        {
            var info = new PrintJobInfo
            {
                Color = colorType,
                PrintSide = simpleDuplexType,
                Size = size
            };
            // A trailing "jis" is removed without regard to case, so a size string "B4JIS" becomes
            // "B4".
            if (info.Size.EndsWith("jis", StringComparison.OrdinalIgnoreCase))
            {
                info.Size = info.Size.Substring(0, info.Size.Length - 3);
            }
            // When a colour has both large and small pages, the size is forced to A4 and each
            // large page counts as two. For example, large 3 and small 4 give 3×2 + 4 = 10.
            // Otherwise the counts are added plainly and the given size is kept.
            if (largeCount > 0 && smallCount > 0)
            {
                info.Size = "A4"; //A3和A4总页数相加，并且统一为A4
                info.Count = largeCount * 2 + smallCount;
                var typeWord = "黑白打印";
                if (colorType == (int)ColorType.Color)
                {
                    typeWord = "彩色打印";
                }

                LogHelper.WriteInfo(string.Format("{0}：有大尺寸{1}，也有小尺寸{2}", typeWord, largeCount, smallCount));
            }
            else
            {
                info.Count = largeCount + smallCount;
            }

            return info;

        }


    }
}
