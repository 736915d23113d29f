/*
 * Reads users' quota limits in two ways. Get serves one user's quota from the cache and falls back
 * to the UserAmount row, filling the cache on the way. GetPageList left-joins every live user to
 * their quota row, applies the optional filters, counts the matches and returns the requested
 * sorted page. Both map the row's Id onto the user id, because a quota row shares its key with its
 * user.
 */
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 个人配额: the quota row of one user (UserAmount.Id is the user id) and the page of users
    /// with their quotas.
    /// </summary>
    public partial class UserAmountDal
    {
        /// <summary>
        /// Read through the cache; null when the user has no quota row.
        /// </summary>
        public UserAmountDalModel Get(int userId)
        {
            // A non-null cache entry is returned as it is, without touching the database.
            var dalModel = GetCache(userId);
            if (dalModel == null)
            {
                using (var db = CreateDbContext())
                {
                    var m = db.UserAmount.Where(q => q.Id == userId).FirstOrDefault();
                    if (m != null)
                    {
                        dalModel = new UserAmountDalModel
                        {
                            UserId = m.Id,
                            PrintBlack = m.PrintBlack,
                            PrintColor = m.PrintColor,
                            CopyBlack = m.CopyBlack,
                            CopyColor = m.CopyColor,
                            ScanCount = m.ScanCount,
                            EndTime = m.EndTime
                        };
                        // Only a found row is put in the cache; when the row is missing nothing is
                        // cached here and null is returned.
                        SetCache(dalModel);
                    }
                }
            }
            return dalModel;
        }

        /// <summary>
        /// Live users with their quota row (null values when a user has none).
        /// </summary>
        public PageDataDalModel<UserAmountInfoDalModel> GetPageList(UserAmountPageParamDalModel paramModel)
        {
            PageDataDalModel<UserAmountInfoDalModel> pageData = new PageDataDalModel<UserAmountInfoDalModel>();
            pageData.PageIndex = paramModel.PageIndex;
            pageData.PageSize = paramModel.PageSize;
            using (GalbeNexContext db = CreateDbContext())
            {
                // The group join followed by DefaultIfEmpty makes a left outer join, so a live
                // user without a quota row still yields one result with a as null.
                var query = from u in db.User
                            join a in db.UserAmount on u.Id equals a.Id into aj
                            from a in aj.DefaultIfEmpty()
                            where u.IsDelete == (int)DataStatus.Normal
                            select new UserAmountInfoDalModel
                            {
                                Id = u.Id,
                                Account = u.Account,
                                Name = u.Name,
                                DepartmentId = u.Department_Id,
                                DepartmentName = u.Department.Name,
                                PrintBlack = a.PrintBlack,
                                PrintColor = a.PrintColor,
                                CopyBlack = a.CopyBlack,
                                CopyColor = a.CopyColor,
                                Scan = a.ScanCount,
                                EndDate = a.EndTime
                            };
                // Each filter is applied only when its value is given, and the filters combine
                // with AND. The text filters are substring matches.
                if (!string.IsNullOrEmpty(paramModel.Account))
                {
                    query = query.Where(q => q.Account.Contains(paramModel.Account));
                }
                if (!string.IsNullOrEmpty(paramModel.Name))
                {
                    query = query.Where(q => q.Name.Contains(paramModel.Name));
                }
                if (!string.IsNullOrEmpty(paramModel.DepartmentName))
                {
                    query = query.Where(q => q.DepartmentName.Contains(paramModel.DepartmentName));
                }
                if (paramModel.DepartmentId.HasValue)
                {
                    query = query.Where(q => q.DepartmentId == paramModel.DepartmentId.Value);
                }
                // Counted after the filters but before ordering and paging, so TotalCount is the
                // number of all matching users.
                pageData.TotalCount = query.Count();
                switch (paramModel.OrderBy)
                {
                    case "Account":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Account) : query.OrderBy(q => q.Account);
                        break;
                    case "Name":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Name) : query.OrderBy(q => q.Name);
                        break;
                    case "DepartmentName":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.DepartmentName) : query.OrderBy(q => q.DepartmentName);
                        break;
                    default:
                        // An unknown or empty OrderBy sorts by user Id and still honours IsDesc. A
                        // sort must come before Skip, because LINQ to Entities only pages sorted
                        // input.
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Id) : query.OrderBy(q => q.Id);
                        break;
                }
                if (paramModel.PageIndex > 1)
                {
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                // A PageIndex past the last page yields an empty Data list. A PageIndex of 1 or
                // lower starts at the first row.
                pageData.Data = query.Take(paramModel.PageSize).ToList();
            }
            return pageData;
        }
    }
}
