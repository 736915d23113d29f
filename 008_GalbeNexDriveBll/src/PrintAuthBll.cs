/*
 * Decides whether a print job may go ahead by combining several server lookups into one
 * PrintAuthModel. The lookups cover colour permission; per-user page quotas and expiry when the
 * UserQuota licence is open; the user's print permission; and a balance check against the unit
 * price when the Charge licence is open. Each lookup is a separate encrypted BaseBll.Get<T> call,
 * and a failed call yields 0 or null.
 */
using System;
using CSR.HttpClients;
using CSR.Logs;
using CSR.Common;
using GalbeNex.Drive.DTO;
using GalbeNex.Drive.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Drive.Bll
{
    public class PrintAuthBll : BaseBll
    {
        public static readonly PrintAuthBll Instance = new PrintAuthBll();

        private PrintAuthBll()
        {

        }

        public PrintAuthModel GetPrintAuth(PrintInfoModel pim)
        {
            LogUtils.Debug("【打印权限】" + JsonUtils.Serialize(pim), true);

            PrintAuthModel model = new PrintAuthModel();
            model.printWebSite = "";

            #region 打印色彩权限
            // Each later check may overwrite colorAuth, so the last matching rule wins; expiry is
            // checked last and overrides a quota result.
            model.colorAuth = 1;//黑白
            int colorAuth = GetColorAuth(pim.userId);
            // Only a colour job by a user whose colour permission is not Color sets 2.
            if (pim.color == (int)Color.Color && colorAuth != (int)Color.Color)
            {
                model.colorAuth = 2;
            }

            if (ServerInfoBll.Instance.GetIsOpen(LicenseKey.UserQuota.GetValue()))
            {
                UserAmountModel uam = GetUserAmount(pim.userId);
                if (uam != null)
                {
                    // Pages needed are pageCount × copies: 5 pages × 3 copies = 15 against a black
                    // quota of 10 sets 3, and an exceeded colour quota sets 5. A null quota skips
                    // the check.
                    if (pim.color != (int)Color.Color && uam.PrintBlack != null)
                    {
                        int printBlack = uam.PrintBlack.Value;
                        if (pim.pageCount * pim.copies > printBlack)
                        {
                            model.colorAuth = 3;
                        }
                    }
                    else if (pim.color == (int)Color.Color && uam.PrintColor != null)
                    {
                        if (pim.pageCount * pim.copies > uam.PrintColor.Value)
                        {
                            model.colorAuth = 5;
                        }
                    }

                    if (uam.EndDate != null)
                    {
                        // Past the end date, black-and-white jobs get 4 and colour jobs get 6.
                        if (DateTime.Now.Date > uam.EndDate.Value)
                        {
                            if (pim.color != (int)Color.Color)
                            {
                                model.colorAuth = 4;
                            }
                            else
                            {
                                model.colorAuth = 6;
                            }
                        }
                    }
                }
            }
            #endregion

            #region 打印权限
            model.printType = GetPrintAuth(pim.userId);
            #endregion

            #region 额度
            string DeductionsResults = "1";
            PrintPageSizeModel ppsm = new PrintPageSizeModel()
            {
                PageSize = PrintSubmitBll.Instance.GetPageSize(pim.pageSize),
                PageWidth = pim.PageWidth,
                PageHeight = pim.PageHeight
            };

            // When charging is off, these defaults stand: amount 100 and deductionsResults "1".
            model.quota = "0";
            model.amount = 100.0;
            if (ServerInfoBll.Instance.GetIsOpen(LicenseKey.Charge.GetValue()))
            {
                model.amount = GetUserMoney(pim.userId);
                double unitPrice = GetUnitPrice(ppsm);
                // Cost is pageCount × copies × unit price; 10 pages × 2 copies × 0.5 = 10 against
                // a balance of 8 sets "2". When the job fits but the balance is 0, amount is
                // reported as 100.
                if (pim.pageCount * pim.copies * unitPrice > model.amount)
                {
                    DeductionsResults = "2";
                }
                else if (model.amount == 0)
                {
                    model.amount = 100;
                }
            }
            model.deductionsResults = DeductionsResults;
            #endregion

            return model;
        }

        public int GetPrintAuth(int sUserID)
        {
            int iPrintAuth = Get<int>(ConfigUtils.GetBusinessUrl("GetPrintAuth"), sUserID);
            return iPrintAuth;
        }

        public int GetColorAuth(int sUserID)
        {
            int iPrintAuth = Get<int>(ConfigUtils.GetBusinessUrl("GetColorAuth"), sUserID);
            return iPrintAuth;
        }

        public long GetUserMoney(int sUserID)
        {
            // A failed call also gives 0, the same as an empty balance.
            long money = 0;
            money = Get<long>(ConfigUtils.GetBusinessUrl("GetUserMoney"), sUserID);
            return money;
        }

        public double GetUnitPrice(PrintPageSizeModel ppsm)
        {
            double unitPrice = Get<double>(ConfigUtils.GetBusinessUrl("GetUnitPrice"), ppsm);
            return unitPrice;
        }

        public UserAmountModel GetUserAmount(int userid)
        {
            UserAmountModel uam = Get<UserAmountModel>(ConfigUtils.GetBusinessUrl("GetUserAmount"), userid);
            return uam;
        }
    }
}
