/*
 * Project record with status, content type, time span, creator and a UsedMoney total.
 */
using System;
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class ProjectInfoDalModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ProjectStatus { get; set; }
        public int ProjectContentType { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
        public int CreateUserId { get; set; }
        public string CreateUserName { get; set; }
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// A long, matching other money fields such as UserMoneyDalModel.Money.
        /// </summary>
        public long UsedMoney { get; set; }
    }
}
