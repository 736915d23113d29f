using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Paged reads of the compliance check-out records and of the mails sent for them. Text
    /// filters are substring matches; the date bounds are BegDateTime inclusive and EndDataTime
    /// exclusive; SecuityId filters only when above 0.
    /// </summary>
    public partial class PrintResultDal
    {
        public PageDataDalModel<PrintResultDalModel> GetPrintResultPageList(PrintResultPageparamDalModel para)
        {
            var page = new PageDataDalModel<PrintResultDalModel> { PageIndex = para.PageIndex, PageSize = para.PageSize };
            using (GalbeNexContext db = CreateDbContext())
            {
                // Left joins keep a record whose user or security level is missing. Its
                // DepartmentName and SecuityName are then null, and a DepartmentName filter does
                // not match it.
                var query = from r in db.PrintResult
                            join u in db.User on r.UserId equals u.Id into uj
                            from u in uj.DefaultIfEmpty()
                            join s in db.Securitylevel on r.SecuityId equals s.Id into sj
                            from s in sj.DefaultIfEmpty()
                            select new { r, DepartmentName = u.Department.Name, SecuityName = s.Name };
                // Each non-empty filter narrows the result further; a null or empty one is
                // ignored.
                if (!string.IsNullOrEmpty(para.Account)) query = query.Where(q => q.r.Account.Contains(para.Account));
                if (!string.IsNullOrEmpty(para.DocNo)) query = query.Where(q => q.r.DocNo.Contains(para.DocNo));
                if (!string.IsNullOrEmpty(para.DocName)) query = query.Where(q => q.r.DocName.Contains(para.DocName));
                if (!string.IsNullOrEmpty(para.Ip)) query = query.Where(q => q.r.Ip.Contains(para.Ip));
                if (!string.IsNullOrEmpty(para.PcName)) query = query.Where(q => q.r.PcName.Contains(para.PcName));
                if (!string.IsNullOrEmpty(para.MAC)) query = query.Where(q => q.r.MAC.Contains(para.MAC));
                if (!string.IsNullOrEmpty(para.Content)) query = query.Where(q => q.r.Content.Contains(para.Content));
                if (!string.IsNullOrEmpty(para.DepartmentName)) query = query.Where(q => q.DepartmentName.Contains(para.DepartmentName));
                if (para.SecuityId > 0) query = query.Where(q => q.r.SecuityId == para.SecuityId);
                if (para.BegDateTime.HasValue) { var beg = para.BegDateTime.Value; query = query.Where(q => q.r.AddDateTime >= beg); }
                if (para.EndDataTime.HasValue) { var end = para.EndDataTime.Value; query = query.Where(q => q.r.AddDateTime < end); }
                // Counted after all filters but before ordering and paging.
                page.TotalCount = query.Count();
                // Newest first when IsDesc is set or OrderBy is empty. Otherwise it sorts oldest
                // first by AddDateTime, whatever field OrderBy names.
                query = para.IsDesc || string.IsNullOrEmpty(para.OrderBy) ? query.OrderByDescending(q => q.r.AddDateTime) : query.OrderBy(q => q.r.AddDateTime);
                // PageIndex 1 or below starts at the first row; PageIndex 2 with PageSize 50 skips
                // 50.
                if (para.PageIndex > 1) query = query.Skip((para.PageIndex - 1) * para.PageSize);
                page.Data = query.Take(para.PageSize).Select(q => new PrintResultDalModel
                {
                    UserId = q.r.UserId,
                    Account = q.r.Account,
                    SecuityId = q.r.SecuityId,
                    Ip = q.r.Ip,
                    PcName = q.r.PcName,
                    MAC = q.r.MAC,
                    DocName = q.r.DocName,
                    DocNo = q.r.DocNo,
                    Content = q.r.Content,
                    IsSuccess = q.r.IsSuccess,
                    FalseLevel = q.r.FalseLevel,
                    AddDateTime = q.r.AddDateTime,
                    IsSecurity = q.r.IsSecurity,
                    SecuityName = q.SecuityName,
                    DepartmentName = q.DepartmentName
                }).ToList();
            }
            return page;
        }

        /// <summary>
        /// Mails sent for check-out records; AddDateTime is the time the mail was sent.
        /// </summary>
        public PageDataDalModel<PrintResultSendMailPageDalModel> GetPrintResultSendMailPageList(PrintResultSendMailPageparamDalModel para)
        {
            var page = new PageDataDalModel<PrintResultSendMailPageDalModel> { PageIndex = para.PageIndex, PageSize = para.PageSize };
            using (GalbeNexContext db = CreateDbContext())
            {
                // Inner join on PrintResult: a mail whose record no longer exists is not listed.
                // User and security level stay left joins, as in GetPrintResultPageList.
                var query = from m in db.PrintResultSendMail
                            join r in db.PrintResult on m.PrintResultId equals r.Id
                            join u in db.User on r.UserId equals u.Id into uj
                            from u in uj.DefaultIfEmpty()
                            join s in db.Securitylevel on r.SecuityId equals s.Id into sj
                            from s in sj.DefaultIfEmpty()
                            select new PrintResultSendMailPageDalModel
                            {
                                DocName = r.DocName,
                                DocNo = r.DocNo,
                                DepartmentName = u.Department.Name,
                                Account = r.Account,
                                AddDateTime = m.SendMailTime,
                                Ip = r.Ip,
                                SecuityName = s.Name,
                                SecuityId = r.SecuityId,
                                Eamil = m.ReceiveMail,
                                Content = r.Content
                            };
                if (!string.IsNullOrEmpty(para.Account)) query = query.Where(q => q.Account.Contains(para.Account));
                if (!string.IsNullOrEmpty(para.DocNo)) query = query.Where(q => q.DocNo.Contains(para.DocNo));
                if (!string.IsNullOrEmpty(para.DocName)) query = query.Where(q => q.DocName.Contains(para.DocName));
                if (!string.IsNullOrEmpty(para.Ip)) query = query.Where(q => q.Ip.Contains(para.Ip));
                if (!string.IsNullOrEmpty(para.DepartmentName)) query = query.Where(q => q.DepartmentName.Contains(para.DepartmentName));
                if (para.SecuityId > 0) query = query.Where(q => q.SecuityId == para.SecuityId);
                // Here the date bounds apply to SendMailTime, not to when the check-out record was
                // added.
                if (para.BegDateTime.HasValue) { var beg = para.BegDateTime.Value; query = query.Where(q => q.AddDateTime >= beg); }
                if (para.EndDataTime.HasValue) { var end = para.EndDataTime.Value; query = query.Where(q => q.AddDateTime < end); }
                page.TotalCount = query.Count();
                // Same rule as GetPrintResultPageList: newest mail first unless IsDesc is false
                // and OrderBy is given.
                query = para.IsDesc || string.IsNullOrEmpty(para.OrderBy) ? query.OrderByDescending(q => q.AddDateTime) : query.OrderBy(q => q.AddDateTime);
                if (para.PageIndex > 1) query = query.Skip((para.PageIndex - 1) * para.PageSize);
                page.Data = query.Take(para.PageSize).ToList();
            }
            return page;
        }
    }
}
