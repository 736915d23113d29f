/*
 * Builds one page of the users on a source's watch list. Watch list rows of the given source,
 * source type and user content are joined to live users, narrowed by department name when one is
 * given, counted, ordered and cut to the requested page. The count is taken before ordering and
 * paging, so TotalCount covers every match while Data holds only the page.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Watch list page of the users of one source (stored ListContentType 1, as in GetUserList).
    /// </summary>
    public partial class PrinterWatchListDal
    {
        public PageDataDalModel<WaterMarkListDalModel> GetUserPageList(WaterMarkSearchDalModel paramModel)
        {
            PageDataDalModel<WaterMarkListDalModel> result = new PageDataDalModel<WaterMarkListDalModel>();
            result.PageIndex = paramModel.PageIndex;
            result.PageSize = paramModel.PageSize;
            using (GalbeNexContext db = CreateDbContext())
            {
                // Inner join: a watch entry whose user is deleted or missing drops out of both the
                // count and the page, and Department comes from the user's current department.
                var temp = (from q in db.PrinterWatchList
                            join u in db.User on q.ListContent_Id equals u.Id
                            where u.IsDelete == (int)DataStatus.Normal && q.Source_Id == paramModel.SourceId && q.ListContentType == (int)ListContentType.User && q.ListSourceType == paramModel.ListSourceType
                            select new WaterMarkListDalModel
                            {
                                Id = u.Id,
                                Name = u.Name,
                                Department = u.Department.Name
                            });
                if (!string.IsNullOrEmpty(paramModel.Department))
                {
                    temp = temp.Where(q => q.Department.Contains(paramModel.Department));
                }
                result.TotalCount = temp.Count();
                // Rows are only read again for a page that starts before the last match. For
                // example, with TotalCount 25 and PageSize 10, PageIndex 3 reads rows 21 to 25,
                // while PageIndex 4 would start at 30 and gets an empty list.
                if (result.TotalCount > (paramModel.PageIndex - 1) * paramModel.PageSize)
                {
                    switch (paramModel.OrderBy)
                    {
                        case "Name":
                            temp = paramModel.IsDesc ? temp.OrderByDescending(q => q.Name) : temp.OrderBy(q => q.Name);
                            break;
                        default:
                            // Any other OrderBy value sorts newest Id first and ignores IsDesc. A
                            // sort must come before Skip, because LINQ to Entities only pages
                            // sorted input.
                            temp = temp.OrderByDescending(q => q.Id);
                            break;
                    }
                    if (paramModel.PageIndex > 1)
                    {
                        temp = temp.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                    }
                    result.Data = temp.Take(paramModel.PageSize).ToList();
                }
                else
                {
                    result.Data = new List<WaterMarkListDalModel>(0);
                }
            }
            return result;
        }
    }
}
