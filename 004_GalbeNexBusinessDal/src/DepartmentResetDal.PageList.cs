using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    ///     部门额度重置: page of live departments with their reset values (null values when a
    ///     department has none).
    /// </summary>
    public partial class DepartmentResetDal
    {
        public PageDataDalModel<DepartLimitsDalModel> GetPageList(DepartmentAmountPageParamDalModel paramModel)
        {
            PageDataDalModel<DepartLimitsDalModel> pageData = new PageDataDalModel<DepartLimitsDalModel>();
            pageData.PageIndex = paramModel.PageIndex;
            pageData.PageSize = paramModel.PageSize;
            using (GalbeNexContext db = CreateDbContext())
            {
                var query = from d in db.Department
                            join l in db.DepartmentReset on d.Id equals l.Id into lj
                            from l in lj.DefaultIfEmpty()
                            where d.IsDelete == (int)DataStatus.Normal
                            select new DepartLimitsDalModel
                            {
                                Id = d.Id,
                                DepartmentName = d.Name,
                                PrintBlack = l.PrintBlack,
                                PrintColor = l.PrintColor,
                                CopyBlack = l.CopyBlack,
                                CopyColor = l.CopyColor,
                                Scan = l.ScanCount,
                                EndDate = l.EndTime
                            };
                if (paramModel.ID.HasValue)
                {
                    query = query.Where(q => q.Id == paramModel.ID.Value);
                }
                if (!string.IsNullOrEmpty(paramModel.DepartmentName))
                {
                    query = query.Where(q => q.DepartmentName.Contains(paramModel.DepartmentName));
                }
                // DepartmentIds: comma-separated department ids the list is limited to.
                if (!string.IsNullOrEmpty(paramModel.DepartmentIds))
                {
                    List<int> ids = paramModel.DepartmentIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(s => { int.TryParse(s.Trim(), out int v); return v; }).ToList();
                    query = query.Where(q => ids.Contains(q.Id));
                }
                pageData.TotalCount = query.Count();
                switch (paramModel.OrderBy)
                {
                    case "DepartmentName":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.DepartmentName) : query.OrderBy(q => q.DepartmentName);
                        break;
                    default:
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Id) : query.OrderBy(q => q.Id);
                        break;
                }
                if (paramModel.PageIndex > 1)
                {
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                pageData.Data = query.Take(paramModel.PageSize).ToList();
            }
            return pageData;
        }
    }
}
