/*
 * Builds one page of live users with their optional quota reset values. GetPageList composes a
 * single query: a left join from users to reset rows, optional substring filters on account and
 * name, a count of all matches, a sort chosen by OrderBy, and then skip and take. The database is
 * only read at the count and at the final ToList, and both run while the context is open.
 */
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 个人配额重置: page of live users with their reset values (null values when a user has none).
    /// </summary>
    public partial class UserResetDal
    {
        public PageDataDalModel<UserResetInfoDalModel> GetPageList(UserResetPageParamDalModel paramModel)
        {
            // The page index and size are copied from the request as given, even when out of
            // range, so the result reports what was asked for.
            PageDataDalModel<UserResetInfoDalModel> pageData = new PageDataDalModel<UserResetInfoDalModel>();
            pageData.PageIndex = paramModel.PageIndex;
            pageData.PageSize = paramModel.PageSize;
            using (GalbeNexContext db = CreateDbContext())
            {
                // The group join with DefaultIfEmpty makes a left join on the shared Id, so users
                // without a UserReset row still appear.
                var query = from u in db.User
                            join r in db.UserReset on u.Id equals r.Id into rj
                            from r in rj.DefaultIfEmpty()
                            where u.IsDelete == (int)DataStatus.Normal
                            select new UserResetInfoDalModel
                            {
                                Id = u.Id,
                                UserAccount = u.Account,
                                UserName = u.Name,
                                PrintBlack = r.PrintBlack,
                                PrintColor = r.PrintColor,
                                CopyBlack = r.CopyBlack,
                                CopyColor = r.CopyColor,
                                Scan = r.ScanCount,
                                EndTime = r.EndTime
                            };
                // A null or empty filter adds no condition; otherwise the account only has to
                // contain the given text.
                if (!string.IsNullOrEmpty(paramModel.UserAccount))
                {
                    query = query.Where(q => q.UserAccount.Contains(paramModel.UserAccount));
                }
                if (!string.IsNullOrEmpty(paramModel.UserName))
                {
                    query = query.Where(q => q.UserName.Contains(paramModel.UserName));
                }
                // The count runs after filtering but before sorting and paging, so TotalCount
                // covers every matching user, not just this page.
                pageData.TotalCount = query.Count();
                switch (paramModel.OrderBy)
                {
                    case "UserAccount":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.UserAccount) : query.OrderBy(q => q.UserAccount);
                        break;
                    case "UserName":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.UserName) : query.OrderBy(q => q.UserName);
                        break;
                    // An OrderBy that is null, empty or any text other than the two exact names
                    // sorts by user Id.
                    default:
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Id) : query.OrderBy(q => q.Id);
                        break;
                }
                // PageIndex 0 and 1 both give the first page; for example, PageIndex 3 with
                // PageSize 20 skips 40 rows and returns rows 41 to 60.
                if (paramModel.PageIndex > 1)
                {
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                // ToList fetches the page while the context is still open; a PageSize of 0 gives
                // an empty list.
                pageData.Data = query.Take(paramModel.PageSize).ToList();
            }
            return pageData;
        }
    }
}
