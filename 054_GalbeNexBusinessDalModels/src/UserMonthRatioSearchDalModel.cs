/*
 * Month-ratio search adding account, user name and department name text to
 * MonthRatioSearchDalModel.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserMonthRatioSearchDalModel: MonthRatioSearchDalModel
    {
        public string Account { get; set; }
        public string UserName { get; set; }
        public string DepartmentName { get; set; }
    }
}
