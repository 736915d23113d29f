/*
 * Paged project search; nullable fields may be omitted, and StartUsedMoney and EndUsedMoney are
 * int while UsedMoney itself is long.
 */
using System;
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class ProjectInfoPageParamDalModel : PageDataParamDalModel
    {
        public string Name { get; set; }
        public int? ProjectStatus { get; set; }
        public DateTime? BeginTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int? ProjectContentType { get; set; }
        public int? StartUsedMoney { get; set; }
        public int? EndUsedMoney { get; set; }
        public string CreateUserName { get; set; }
    }
}
