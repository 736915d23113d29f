/*
 * Builds the home dashboard summary for one user id. It combines that user's waiting and cancelled
 * document counts, recharge total, balance and print/scan amounts with system-wide counts of
 * printers, users, departments, roles and unbound cards, plus the configured limit type.
 */
using System;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DTO;

namespace GalbeNex.Business.Bll
{
  public  class HomeBll:BaseBll
    {
        private HomeBll() { }
        public static readonly HomeBll Instance = new HomeBll();
        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public HomeInfoModel Get(int id)
        {
            HomeInfoModel model = new HomeInfoModel()
            {
                WaitPrinterNumber = DocumentDal.Instance.GetWaitPrintDocumentlist(id),
                CancelPrinterNumber = DocumentDal.Instance.GetCancelDocumentlist(id),
                TotalAmount = UserMoneyLogDal.Instance.GetDocumentlist(id).SumRechargeMoney,
                SurplusAmount = UserMoneyBll.Instance.Get(id),
                PrinterNumber = PrinterInfoDal.Instance.GetCount(),
                UserSum = UserDal.Instance.GetCount(),
                DepartmentSum = DepartmentDal.Instance.GetCount(),
                RoleSum = RoleDal.Instance.GetCount(),
                NoCard = NoBindingCardDal.Instance.GetCount()
            };
            int type = SysConfigDal.Instance.GetLimitedType();
            // The per-user amounts come from UserAmountBll for the same id and fill the black,
            // colour and scan figures.
            UserAmountModel amount = UserAmountBll.Instance.Get(id);
            model.PCopyBlackNum = amount.PrintBlack;
            model.PCopyColorNum = amount.PrintColor;
            model.ScanNum = amount.Scan;
            model.Type = type;
            return model;
        }

    }
}
