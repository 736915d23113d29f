/*
 * Builds the charge settings a multifunction device asks for, answers its credit requests from a
 * user's balance, and pushes a charge configuration to the device. getChargeSettingInfo turns the
 * request node into an IP address, fetches that printer's cost record, and maps its print, copy
 * and scan prices into numbered document entries, or into zero-priced entries when no record
 * exists. GetUserCreditInfo looks up the session user, fetches the balance, and reports it through
 * the shared AuthService.userCredit dictionary, which keeps the last balance reported for each
 * user. AccountMapSettings is static and builds and sends a setup request with currency, paper
 * unit, scan charge mode, A4 and A3 sizes and two special addresses. Each method catches all
 * exceptions and returns a fallback result rather than throwing.
 */
using System;
using System.Linq;
using GARVAREN.Entity;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace TORTALIN.DradevioMFP
{
    #region 计费帐户映射控件类

    /// <summary>
    /// 计费帐户映射控件类
    /// </summary>
    public class AccountMap
    {

        #region 字段
        /// <summary>
        /// Never assigned in the shown class, so it keeps its default 0, and AccountMapSettings
        /// uses it as the ID of both special addresses. The loop counter i in getChargeSettingInfo
        /// is a separate local that hides this field.
        /// </summary>
        private static int i;
        #endregion

        #region 得到配额接口
        /// <summary>
        /// 得到配额接口
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
         public ChargeSettingInfo getChargeSettingInfo(ChargeSettingRequestEventArgs e)
        {
            // Any exception in the body is logged and answered with an empty ChargeSettingInfo
            // instead of propagating. This includes a price row whose Paper is null, because
            // ToLower on it throws.
            try
            {

                // The device identifies itself by node. The session maps that node to the IP
                // address, which is the key for the per-printer price lookup below.
                string e_IPAddress = SessionManager.GetIpAddressbyNode(e.Request.MfpNode);
                LogHelper.Debug("OnAuthenticate e_IPAddress = " + e_IPAddress);
                // Copy and scan are enabled and print is disabled. The print document lists are
                // still filled below in both branches.
                ChargeSettingInfo chargeInfo = new ChargeSettingInfo();
                //允许复印
                chargeInfo.Copy.Enabled = true;
                //允许打印
                chargeInfo.Print.Enabled = false;
                //允许扫描
                chargeInfo.Scan.Enabled = true;
                
                // All four fax lines are disabled, and no fax charge documents are added anywhere
                // in this method.
                chargeInfo.FaxLine1.Enabled = false;
                chargeInfo.FaxLine2.Enabled = false;
                chargeInfo.FaxLine3.Enabled = false;
                chargeInfo.FaxLine4.Enabled = false;
                // Prices are stored per printer IP. A null result means no price record, and
                // control then goes to the all-zero branch further down.
                T_Cost cost = RemoteService.MfpService.GetCostPriceByPrinter(e_IPAddress);



                if (cost != null)
                {
                    // Builds three entries with IDs 0, 1 and 2. IDs 0 and 1 take A4 prices and ID
                    // 2 takes A3 prices, so with both paper rows present the A4 rates appear
                    // twice.
                    for (int i = 0; i < 3; i++)
                    {
                        // Reset on every pass, so a row found for one ID never carries over to the
                        // next.
                        S_CostPrice a4 = null;
                        S_CostPrice a3 = null;
                        S_CostPrice ys = null;
                        // Going by the filters, a4 ends up holding the print price row and a3 the
                        // copy price row for the chosen paper. ys is the first scan row of any
                        // paper, so IDs 0, 1 and 2 all get the same scan rates.
                        if (i != 2)
                        {
                            // FirstOrDefault keeps only the first row matching paper and job type,
                            // so later duplicates are ignored. The paper match is case-insensitive
                            // through ToLower, so "A4" and "a4" both match.
                            a4 = cost.Sprice.FirstOrDefault(a => a.Paper.ToLower() == "a4" && a.JobType == GARVAREN.Entity.JobType.打印);
                            a3 = cost.Sprice.FirstOrDefault(a => a.Paper.ToLower() == "a4" && a.JobType == GARVAREN.Entity.JobType.复印);
                            ys = cost.Sprice.FirstOrDefault(a => a.JobType == GARVAREN.Entity.JobType.扫描);
                        }
                        else
                        {
                            // For ID 2 the paper filter switches to A3 for both print and copy,
                            // while the scan lookup stays the same.
                            a4 = cost.Sprice.FirstOrDefault(a => a.Paper.ToLower() == "a3" && a.JobType == GARVAREN.Entity.JobType.打印);
                            a3 = cost.Sprice.FirstOrDefault(a => a.Paper.ToLower() == "a3" && a.JobType == GARVAREN.Entity.JobType.复印);
                            ys = cost.Sprice.FirstOrDefault(a => a.JobType == GARVAREN.Entity.JobType.扫描);
                        }
                        // When no print row matches, no print entry with this ID is added, so the
                        // print lists can hold fewer than three entries.
                        if (a4 != null)
                        {
                            /***************计费文档大小a4计费设定信息（打印）***************/
                            DocumentChargeSetting chargeDocument = new DocumentChargeSetting(i);
                            // Each nullable price is copied only when present, and a missing one
                            // leaves the SDK default. MonoColor and NoImage reuse the black
                            // prices, and FullColor uses the color prices. Example: SingleBlock
                            // 0.1, DoubleBlock 0.15 and SingleColor 0.5 with DoubleColor null give
                            // Black, MonoColor and NoImage simplex 0.1 and duplex 0.15, FullColor
                            // simplex 0.5, and FullColor duplex unchanged.
                            if (a4.SingleBlock != null)
                            {
                                chargeDocument.Color.Black.Simplex = (decimal)a4.SingleBlock;
                            }
                            if (a4.DoubleBlock != null)
                            {
                                chargeDocument.Color.Black.Duplex = (decimal)a4.DoubleBlock;
                            }
                            if (a4.SingleColor != null)
                            {
                                chargeDocument.Color.FullColor.Simplex = (decimal)a4.SingleColor;
                            }
                            if (a4.DoubleColor != null)
                            {
                                chargeDocument.Color.FullColor.Duplex = (decimal)a4.DoubleColor;
                            }
                            if (a4.SingleBlock != null)
                            {
                                chargeDocument.Color.MonoColor.Simplex = (decimal)a4.SingleBlock;
                            }
                            if (a4.DoubleBlock != null)
                            {
                                chargeDocument.Color.MonoColor.Duplex = (decimal)a4.DoubleBlock;
                            }
                            if (a4.SingleBlock != null)
                            {
                                chargeDocument.Color.NoImage.Simplex = (decimal)a4.SingleBlock;
                            }
                            if (a4.DoubleBlock != null)
                            {
                                chargeDocument.Color.NoImage.Duplex = (decimal)a4.DoubleBlock;
                            }
                            // This entry lists plain paper as its only paper type.
                            chargeDocument.Papers.Add(PaperType.Normal);
                            // Added under the same ID as the loop pass, so the list order follows
                            // the IDs 0, 1, 2 whenever every row exists.
                            chargeInfo.Print.Documents.Add(chargeDocument);

                            /***************计费文档大小a4计费设定信息（打印）***************/

                            GeneralDocumentChargeSetting chargeDocument1 = new GeneralDocumentChargeSetting(i);
                            // The general entry with the same ID repeats the same mapping (black
                            // prices reused for mono and no-image), but it has no paper list.
                            if (a4.SingleBlock != null)
                            {
                                chargeDocument1.Color.Black.Simplex = (decimal)a4.SingleBlock;
                            }
                            if (a4.DoubleBlock != null)
                            {
                                chargeDocument1.Color.Black.Duplex = (decimal)a4.DoubleBlock;
                            }
                            if (a4.SingleColor != null)
                            {
                                chargeDocument1.Color.FullColor.Simplex = (decimal)a4.SingleColor;
                            }
                            if (a4.DoubleColor != null)
                            {
                                chargeDocument1.Color.FullColor.Duplex = (decimal)a4.DoubleColor;
                            }
                            if (a4.SingleBlock != null)
                            {
                                chargeDocument1.Color.MonoColor.Simplex = (decimal)a4.SingleBlock;
                            }
                            if (a4.DoubleBlock != null)
                            {
                                chargeDocument1.Color.MonoColor.Duplex = (decimal)a4.DoubleBlock;
                            }
                            if (a4.SingleBlock != null)
                            {
                                chargeDocument1.Color.NoImage.Simplex = (decimal)a4.SingleBlock;
                            }
                            if (a4.DoubleBlock != null)
                            {
                                chargeDocument1.Color.NoImage.Duplex = (decimal)a4.DoubleBlock;
                            }
                            // The print general list is filled in step with the print document
                            // list, one entry per ID that has a print row.
                            chargeInfo.Print.GeneralDocuments.Add(chargeDocument1);

                        }
                        // Copy prices follow the same mapping as print and go into the copy lists
                        // under the same ID. If no copy row matches, this ID is missing from the
                        // copy lists.
                        if (a3 != null)
                        {
                            /***************计费文档大小a3计费设定信息（复印）***************/
                            DocumentChargeSetting chargeDocument = new DocumentChargeSetting(i);
                            if (a3.SingleBlock != null)
                            {
                                chargeDocument.Color.Black.Simplex = (decimal)a3.SingleBlock;
                            }
                            if (a3.DoubleBlock != null)
                            {
                                chargeDocument.Color.Black.Duplex = (decimal)a3.DoubleBlock;
                            }
                            if (a3.SingleColor != null)
                            {
                                chargeDocument.Color.FullColor.Simplex = (decimal)a3.SingleColor;
                            }
                            if (a3.DoubleColor != null)
                            {
                                chargeDocument.Color.FullColor.Duplex = (decimal)a3.DoubleColor;
                            }
                            if (a3.SingleBlock != null)
                            {
                                chargeDocument.Color.MonoColor.Simplex = (decimal)a3.SingleBlock;
                            }
                            if (a3.DoubleBlock != null)
                            {
                                chargeDocument.Color.MonoColor.Duplex = (decimal)a3.DoubleBlock;
                            }
                            if (a3.SingleBlock != null)
                            {
                                chargeDocument.Color.NoImage.Simplex = (decimal)a3.SingleBlock;
                            }
                            if (a3.DoubleBlock != null)
                            {
                                chargeDocument.Color.NoImage.Duplex = (decimal)a3.DoubleBlock;
                            }
                            chargeDocument.Papers.Add(PaperType.Normal);
                            // Added to the copy list. The print list above got its own separate
                            // instance.
                            chargeInfo.Copy.Documents.Add(chargeDocument);

                            /***************计费文档大小a3计费设定信息（复印）***************/
                            GeneralDocumentChargeSetting chargeDocument1 = new GeneralDocumentChargeSetting(i);
                            if (a3.SingleBlock != null)
                            {
                                chargeDocument1.Color.Black.Simplex = (decimal)a3.SingleBlock;
                            }
                            if (a3.DoubleBlock != null)
                            {
                                chargeDocument1.Color.Black.Duplex = (decimal)a3.DoubleBlock;
                            }
                            if (a3.SingleColor != null)
                            {
                                chargeDocument1.Color.FullColor.Simplex = (decimal)a3.SingleColor;
                            }
                            if (a3.DoubleColor != null)
                            {
                                chargeDocument1.Color.FullColor.Duplex = (decimal)a3.DoubleColor;
                            }
                            if (a3.SingleBlock != null)
                            {
                                chargeDocument1.Color.MonoColor.Simplex = (decimal)a3.SingleBlock;
                            }
                            if (a3.DoubleBlock != null)
                            {
                                chargeDocument1.Color.MonoColor.Duplex = (decimal)a3.DoubleBlock;
                            }
                            if (a3.SingleBlock != null)
                            {
                                chargeDocument1.Color.NoImage.Simplex = (decimal)a3.SingleBlock;

                            }
                            if (a3.DoubleBlock != null)
                            {
                                chargeDocument1.Color.NoImage.Duplex = (decimal)a3.DoubleBlock;
                            }
                            // The copy general list stays in step with the copy document list.
                            chargeInfo.Copy.GeneralDocuments.Add(chargeDocument1);
                        }

                        // Scan uses one rate per color mode for network fax, pull and push alike.
                        // Black and grayscale take SingleBlock, full color takes SingleColor, and
                        // the duplex prices are never read.
                        if (ys != null)
                        {
                            /***************计费文档大小ys计费设定信息（扫描）***************/
                            ScanDocumentChargeSetting chargeDocument = new ScanDocumentChargeSetting();
                            // The ID is set through the property because this setting type is
                            // constructed without an ID argument.
                            chargeDocument.ID = i;
                            if (ys.SingleBlock != null)
                            {
                                chargeDocument.ColorType.Black.NetworkFax = (decimal)ys.SingleBlock;
                            }
                            if (ys.SingleBlock != null)
                            {
                                chargeDocument.ColorType.Black.Pull = (decimal)ys.SingleBlock;
                            }
                            if (ys.SingleBlock != null)
                            {
                                chargeDocument.ColorType.Black.Push = (decimal)ys.SingleBlock;
                            }
                            if (ys.SingleColor != null)
                            {
                                chargeDocument.ColorType.FullColor.NetworkFax = (decimal)ys.SingleColor;
                            }
                            if (ys.SingleColor != null)
                            {
                                chargeDocument.ColorType.FullColor.Pull = (decimal)ys.SingleColor;
                            }
                            if (ys.SingleColor != null)
                            {
                                chargeDocument.ColorType.FullColor.Push = (decimal)ys.SingleColor;
                            }
                            if (ys.SingleBlock != null)
                            {
                                chargeDocument.ColorType.GrayScale.NetworkFax = (decimal)ys.SingleBlock;
                            }
                            if (ys.SingleBlock != null)
                            {
                                chargeDocument.ColorType.GrayScale.Pull = (decimal)ys.SingleBlock;
                            }
                            if (ys.SingleBlock != null)
                            {
                                chargeDocument.ColorType.GrayScale.Push = (decimal)ys.SingleBlock;
                            }
                            // One scan entry per ID whenever a scan row exists, carrying identical
                            // rates for all three IDs.
                            chargeInfo.Scan.Documents.Add(chargeDocument);
                        }
                    }
                    // Returns from the priced branch once all three IDs are processed.
                    return chargeInfo;
                }
                else
                {
                    // Without a price record, every job type gets three entries with IDs 0 to 2,
                    // and every price set to 0.
                    for (int ii = 0; ii < 3; ii++)
                    {
                        /***************计费文档大小计费设定信息（复印）***************/
                        DocumentChargeSetting chargeDocument1 = new DocumentChargeSetting(ii);
                        chargeDocument1.Color.Black.Simplex = 0;
                        chargeDocument1.Color.Black.Duplex = 0;
                        chargeDocument1.Color.FullColor.Simplex = 0;
                        chargeDocument1.Color.FullColor.Duplex = 0;
                        chargeDocument1.Color.MonoColor.Simplex = 0;
                        chargeDocument1.Color.MonoColor.Duplex = 0;
                        chargeDocument1.Color.NoImage.Simplex = 0;
                        chargeDocument1.Color.NoImage.Duplex = 0;
                        chargeDocument1.Papers.Add(PaperType.Normal);
                        // The same DocumentChargeSetting object goes into both the copy and the
                        // print list, so a change made through one list shows in the other. The
                        // general entry below is shared the same way.
                        chargeInfo.Copy.Documents.Add(chargeDocument1);
                        /***************计费文档大小计费设定信息（打印）***************/
                        chargeInfo.Print.Documents.Add(chargeDocument1);

                        /***************计费文档大小计费设定信息（复印、打印）***************/
                        GeneralDocumentChargeSetting chargeDocument2 = new GeneralDocumentChargeSetting(ii);
                        chargeDocument2.Color.Black.Simplex = 0;
                        chargeDocument2.Color.Black.Duplex = 0;
                        chargeDocument2.Color.FullColor.Simplex = 0;
                        chargeDocument2.Color.FullColor.Duplex = 0;
                        chargeDocument2.Color.MonoColor.Simplex = 0;
                        chargeDocument2.Color.MonoColor.Duplex = 0;
                        chargeDocument2.Color.NoImage.Simplex = 0;
                        chargeDocument2.Color.NoImage.Duplex = 0;
                        chargeInfo.Copy.GeneralDocuments.Add(chargeDocument2);
                        // Both general lists end up with the same three zero-priced objects.
                        chargeInfo.Print.GeneralDocuments.Add(chargeDocument2);


                        /***************计费文档大小计费设定信息（扫描）***************/
                        ScanDocumentChargeSetting chargeDocument3 = new ScanDocumentChargeSetting();
                        chargeDocument3.ID = ii;
                        // The scan entry zeroes network fax, pull and push for every color mode.
                        chargeDocument3.ColorType.Black.NetworkFax = 0;
                        chargeDocument3.ColorType.Black.Pull = 0;
                        chargeDocument3.ColorType.Black.Push = 0;
                        chargeDocument3.ColorType.FullColor.NetworkFax = 0;
                        chargeDocument3.ColorType.FullColor.Pull = 0;
                        chargeDocument3.ColorType.FullColor.Push = 0;
                        chargeDocument3.ColorType.GrayScale.NetworkFax = 0;
                        chargeDocument3.ColorType.GrayScale.Pull = 0;
                        chargeDocument3.ColorType.GrayScale.Push = 0;
                        chargeInfo.Scan.Documents.Add(chargeDocument3);
                    }
                }
                // Only reached from the null-cost branch, because the priced branch returns
                // earlier.
                return chargeInfo;
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("ChargeSettingInfo", ex);
                // This fresh instance carries none of the enable flags or documents set above.
                return new ChargeSettingInfo();
            }
        }
        #endregion

        #region 处理余额是否够
        /// <summary>
        /// 处理余额是否够
        /// </summary>
        /// <param name="e"></param>
        public void GetUserCreditInfo(CreditRequestEventArgs e)
        {
            // Every path, including the catch, sets Result to true and enables charging, so the
            // device always gets an answer.
            try
            {
                // The session resolves the requesting device's node to a user. A null user leads
                // to the zero-credit answer below.
                S_USER user = SessionManager.GetUser(e.Request.MfpNode);

                //如果用了卡
                if (user != null)
                {
                    // The balance is fetched by S_USER_ID, while the credit dictionary below is
                    // keyed by user.ID.
                    decimal money = RemoteService.MfpService.GetMoneyByuserId(user.S_USER_ID);
                    if (money <= 0)
                    {
                        // A zero or negative balance is raised to 0.0001, so a positive figure is
                        // reported. Example: a balance of -3 is reported as 0.0001.
                        money = (decimal)0.0001;
                    }
                    e.Response.Credit.Charge.Enabled = true;
                    if (money > 0)
                    {
                        // AuthService.userCredit holds the balance last reported for each user and
                        // is shared with code outside this class.
                        if (AuthService.userCredit.ContainsKey(user.ID))
                        {
                            // On later requests the reported remaining and rental amounts are the
                            // change since the last report. Example: a stored 50 and a new balance
                            // of 45 report -5.
                            e.Response.Credit.Charge.Remaining = money - AuthService.userCredit[user.ID];
                            e.Response.Credit.Charge.Rental = money - AuthService.userCredit[user.ID];
                            // Stores the new balance so the next request is measured against it;
                            // in the example, 45 is kept.
                            AuthService.userCredit[user.ID] = money;
                        }
                        else
                        {
                            // On the first request for a user, the full balance is stored and
                            // reported; a balance of 50 reports 50.
                            AuthService.userCredit.Add(user.ID, money);
                            e.Response.Credit.Charge.Remaining = money;
                            e.Response.Credit.Charge.Rental = money;
                        }
                    }
                    else
                    {
                        e.Response.Credit.Charge.Remaining = 0;
                        e.Response.Credit.Charge.Rental = 0;
                    }

                    e.Response.Result = true;
                }
                else
                {
                    // With no session user, charging is enabled with zero remaining and zero
                    // rental.
                    e.Response.Credit.Charge.Enabled = true;
                    e.Response.Credit.Charge.Remaining = 0;
                    e.Response.Credit.Charge.Rental = 0;
                    e.Response.Result = true;
                }
            }
            catch (Exception ex)
            {
                // A failed lookup or remote call is logged and answered exactly like the no-user
                // case.
                LogHelper.WriteException("GetUserCreditInfo", ex);
                e.Response.Credit.Charge.Enabled = true;
                e.Response.Credit.Charge.Remaining = 0;
                e.Response.Credit.Charge.Rental = 0;
                e.Response.Result = true;
            }
        }
        #endregion

        #region 帐户映射
        /// <summary>
        /// 帐户映射
        /// </summary>
        /// <param name="mfpConfig"></param>
        /// <param name="appConfig"></param>
        /// <param name="appNo"></param>
        /// <returns></returns>
        public static bool AccountMapSettings(MFPConfig mfpConfig, AppConfig appConfig,int appNo)
        {
            // Any exception while building or sending returns false, and it is not logged.
            try
            {
                LogHelper.WriteInfo("账户管理设置");
                SetChargeConfigurationSettingRequest request = new SetChargeConfigurationSettingRequest();
                // Marks the request as a setup-type call and copies the major and minor setup
                // function version from appConfig.
                request.ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
                request.ClientProtocol.FunctionVersion.Major = appConfig.SetupFunctionVersion.Major;
                request.ClientProtocol.FunctionVersion.Minor = appConfig.SetupFunctionVersion.Minor;
                request.ApplicationID = appConfig.ID;
                request.ApplicationNo = appNo;
                // The client certificate is attached only when a path is configured.
                if (!string.IsNullOrEmpty(appConfig.ClientCertificatePath))
                {
                    request.ClientProtocol.CertificateFile = appConfig.ClientCertificatePath;
                }
                /***************计费配置设定信息***************/
                ChargeConfigurationSettingInfo charge = new ChargeConfigurationSettingInfo();
                //计费单位（人民币）
                charge.CurrencyCode = "RMB";
                //纸张大小单位（公制）
                charge.PaperSizeUnit = PaperSizeUnitType.Metric;
                //扫描计费方式（使用张数）
                charge.ScanChargeType = ScanChargeType.Sheet;

                // Registers the A4 size first, then A3, as the document sizes available for
                // charging.
                charge.DocumentSizes = new SortedDocumentSizeCollection();
                DocumentSize a4 = new DocumentSize();
                a4.PaperSize = PaperSizeType.A4;
                DocumentSize a3 = new DocumentSize();
                a3.PaperSize = PaperSizeType.A3;
                charge.DocumentSizes.Add(a4);
                charge.DocumentSizes.Add(a3);

                SpecialAddress p_address = new SpecialAddress();
                // Both special addresses take their ID from the static field, which is 0 here.
                p_address.ID = i;
                p_address.Address = "10.12.14.15";
                charge.PrintSpecialAddresses.Add(p_address);

                // A second special address is registered for scan jobs, separate from the print
                // one above.
                SpecialAddress s_address = new SpecialAddress();
                s_address.ID = i;
                s_address.Address = "10.12.14.25";
                charge.ScanSpecialAddresses.Add(s_address);


                // The request carries only this charge configuration.
                request.ChargeConfigurationSetting = charge;


                // Sends to the device's address with its password, and returns the SDK's boolean
                // result unchanged.
                return request.Send(mfpConfig.Address, mfpConfig.Password);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

    }
    #endregion

}
