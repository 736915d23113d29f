/*
 * Handles print, copy and scan quotas for users and departments, and the periods on which they
 * reset. Paged reads copy search parameters into a service paging model, call the inherited Get
 * helper with the URL for a fixed key, and copy each returned row into VMLimitAuth. Batch updates
 * parse optional string counts into integers, stamp the session user's id, and send one model that
 * applies to every id in IdList. The period methods copy VMUserReportSet fields to and from
 * UserReportSetModel.
 */
using System;
using GalbeNex.Business.DTO;
using GalbeNex.Web.ViewModels;
using GalbeNex.Web.Common;
using GalbeNex.Web.Bll;
using CSR.Logs;

namespace GalbeNex.Web.Bll
{
    public class LimitMangerBll:BaseBll
    {
        /// <summary>
        /// The constructor is private, so Instance is the only way to reach these members.
        /// </summary>
        public static readonly LimitMangerBll Instance=new LimitMangerBll();

        private  LimitMangerBll()
        {
        }

        /// <summary>
        /// 用户额度
        /// </summary>
        /// <returns></returns>
        public PageData<VMLimitAuth> GetUserLimitPageData(VMUserLimitSearchParam param)
        {
            var p = new UserAmountPageDataParamModel();
            p.Account = param.Account;
            p.DepartmentId = param.DepartmentId;
            p.DepartmentName = param.DepartmentName;
            p.Name = param.Name;
            // Sorting is sent only when sort has text; IsDesc is true only for the exact string
            // "desc", so "DESC" or any other value sorts ascending.
            if (!string.IsNullOrEmpty(param.sort))
            {
                p.OrderBy = param.sort;
                p.IsDesc = param.order == "desc";
            }
            // page and rows are passed through as PageIndex and PageSize with no range check here.
            p.PageIndex = param.page;
            p.PageSize = param.rows;

            var pageData= Get<PageDataModel<UserAmountModel>>(ConfigUtils.GetBusinessUrl("GetUserLimitPageData"),p);
            var viewPage = new PageData<VMLimitAuth>();

            viewPage.total = pageData.TotalCount;
            // One VMLimitAuth is added per returned row, in the order the service returned them;
            // total reflects the full match count, not the size of this page.
            foreach (var item in pageData.Data)
            {
                viewPage.rows.Add(new VMLimitAuth()
                {
                    Account=item.Account,
                    CopyBlack=item.CopyBlack,
                    CopyColor = item.CopyColor,
                    DepartmentName=item.DepartmentName,
                    Name=item.Name,Id=item.Id,
                    PrintBlack=item.PrintBlack,
                    PrintColor=item.PrintColor,
                    Scan=item.Scan,
                    EndDate=item.EndDate
                });
            }
            return viewPage;
        }

        /// <summary>
        /// 修改用户配额
        /// </summary>
        /// <returns></returns>
        public bool UpdateUserLimit(VMLimitAuthUpdateParam userUpdate)
        {
            var p = new BatchUserAmountUpdateModel();
            p.UserId = userUpdate.IdList;
            // Each count is optional: null or empty leaves that field unset on the model. A
            // non-empty value must parse as an int, so "abc" throws FormatException and
            // "3000000000" throws OverflowException, and in either case no request is sent.
            if (!string.IsNullOrEmpty(userUpdate.PrintBlack))
            {
                p.PrintBlack = int.Parse(userUpdate.PrintBlack);
            }
            if (!string.IsNullOrEmpty(userUpdate.PrintColor))
            {
                p.PrintColor = int.Parse(userUpdate.PrintColor);
            }
            if (!string.IsNullOrEmpty(userUpdate.CopyBlack))
            {
                p.CopyBlack = int.Parse(userUpdate.CopyBlack);
            }
            if (!string.IsNullOrEmpty(userUpdate.CopyColor))
            {
                p.CopyColor = int.Parse(userUpdate.CopyColor);
            }
            if (!string.IsNullOrEmpty(userUpdate.Scan))
            {
                p.ScanCount = int.Parse(userUpdate.Scan);
            }
            // The operator is the logged-in session user, not any id from the request.
            p.OperationUserId=SessionUtils.UserInfo.Id;

            // Unlike the counts, the date check uses IsNullOrWhiteSpace, so a string of spaces is
            // skipped; other text is read by DateTime.Parse with the current culture and throws
            // FormatException if it cannot be read.
            if (!string.IsNullOrWhiteSpace(userUpdate.EndDate))
            {
                p.EndTime=DateTime.Parse(userUpdate.EndDate);
            }

            var ret = Get<bool>(ConfigUtils.GetBusinessUrl("UpdateUserLimit"), p);
            return ret;
        }

        /// <summary>
        /// 用户配额
        /// </summary>
        /// <returns></returns>
        public PageData<VMLimitAuth> GetUserResetPageData(VMDepartLimitSearchParam param)
        {
            var p = new UserResetPageParamModel();
            // The only filter is the text in param.DepartmentName, which is sent to the service as
            // UserAccount.
            p.UserAccount = param.DepartmentName;
            if (!string.IsNullOrEmpty(param.sort))
            {
                p.OrderBy = param.sort;
                p.IsDesc = param.order == "desc";
            }
            p.PageIndex = param.page;
            p.PageSize = param.rows;

            var pageData= Get<PageDataModel<UserResetModel>>(ConfigUtils.GetBusinessUrl("GetUserResetPageData"),p);
            var viewPage = new PageData<VMLimitAuth>();

            viewPage.total = pageData.TotalCount;
            foreach (var item in pageData.Data)
            {
                // Rows reuse VMLimitAuth: DepartmentName holds the user account and Id holds the
                // user id, while Account and Name stay unset.
                viewPage.rows.Add(new VMLimitAuth()
                {
                    DepartmentName = item.UserAccount,
                    CopyBlack = item.CopyBlack,
                    CopyColor = item.CopyColor,
                    Id = item.UserId,
                    PrintBlack = item.PrintBlack,
                    PrintColor = item.PrintColor,
                    Scan = item.Scan,
                    EndDate = item.EndDate
                });
            }
            return viewPage;
        }
        /// <summary>
        /// 修改部门配额
        /// </summary>
        /// <returns></returns>
        public bool UpdateDepartLimit(VMLimitAuthUpdateParam departUpdate)
        {
            var p = new BatchDepartmentAmountUpdateModel();
            // Same parsing rules as UpdateUserLimit, but the ids in IdList are department ids and
            // the request goes to the UpdateDepartLimit key.
            p.DepartmentId = departUpdate.IdList;
            if (!string.IsNullOrEmpty(departUpdate.PrintBlack))
            {
                p.PrintBlack = int.Parse(departUpdate.PrintBlack);
            }
            if (!string.IsNullOrEmpty(departUpdate.PrintColor))
            {
                p.PrintColor = int.Parse(departUpdate.PrintColor);
            }
            if (!string.IsNullOrEmpty(departUpdate.CopyBlack))
            {
                p.CopyBlack = int.Parse(departUpdate.CopyBlack);
            }
            if (!string.IsNullOrEmpty(departUpdate.CopyColor))
            {
                p.CopyColor = int.Parse(departUpdate.CopyColor);
            }
            if (!string.IsNullOrEmpty(departUpdate.Scan))
            {
                p.ScanCount = int.Parse(departUpdate.Scan);
            }
            p.OperationUserId = SessionUtils.UserInfo.Id;

            if (!string.IsNullOrWhiteSpace(departUpdate.EndDate))
            {
                p.EndTime = DateTime.Parse(departUpdate.EndDate);
            }

            var ret = Get<bool>(ConfigUtils.GetBusinessUrl("UpdateDepartLimit"), p);
            return ret;
        }
        /// <summary>
        /// 修改用户重置
        /// </summary>
        /// <returns></returns>
        public bool UpdateUserReset(VMLimitAuthUpdateParam departUpdate)
        {
            var p = new BatchUserResetUpdateModel();
            // Follows the UpdateUserLimit parsing rules; IdList holds user ids, and the values are
            // sent as a reset model under the UpdateUserReset key.
            p.UserId = departUpdate.IdList;
            if (!string.IsNullOrEmpty(departUpdate.PrintBlack))
            {
                p.PrintBlack = int.Parse(departUpdate.PrintBlack);
            }
            if (!string.IsNullOrEmpty(departUpdate.PrintColor))
            {
                p.PrintColor = int.Parse(departUpdate.PrintColor);
            }
            if (!string.IsNullOrEmpty(departUpdate.CopyBlack))
            {
                p.CopyBlack = int.Parse(departUpdate.CopyBlack);
            }
            if (!string.IsNullOrEmpty(departUpdate.CopyColor))
            {
                p.CopyColor = int.Parse(departUpdate.CopyColor);
            }
            if (!string.IsNullOrEmpty(departUpdate.Scan))
            {
                p.ScanCount = int.Parse(departUpdate.Scan);
            }
            p.OperationUserId = SessionUtils.UserInfo.Id;

            if (!string.IsNullOrWhiteSpace(departUpdate.EndDate))
            {
                p.EndTime = DateTime.Parse(departUpdate.EndDate);
            }

            var ret = Get<bool>(ConfigUtils.GetBusinessUrl("UpdateUserReset"), p);
            return ret;
        }
        /// <summary>
        /// 重置周期
        /// </summary>
        /// <returns></returns>
        public bool AddorUpdateDepartDepartResetPeriod(VMUserReportSet set)
        {
            // Only Id, PeriodType, BeginMonth, IsOpen and SendDay are sent; LastSendDate on the
            // view model is not copied, so it cannot be changed through this call.
            var ret = Get<bool>(ConfigUtils.GetBusinessUrl("AddorUpdateDepartDepartResetPeriod"), new UserReportSetModel
            {
                Id = set.Id,
                PeriodType = set.PeriodType,
                BeginMonth = set.BeginMonth,
                IsOpen = set.IsOpen,
                SendDay = set.SendDay,
                
            });
            return ret;
        }
        public bool AddorUpdateUserResetPeriod(VMUserReportSet set)
        {
            // Sends the same five fields as the department version, under the
            // AddorUpdateUsertResetPeriod key.
            var ret = Get<bool>(ConfigUtils.GetBusinessUrl("AddorUpdateUsertResetPeriod"), new UserReportSetModel
            {
                Id = set.Id,
                PeriodType = set.PeriodType,
                BeginMonth = set.BeginMonth,
                IsOpen = set.IsOpen,
                SendDay = set.SendDay,
                
            });
            return ret;
        }

        public VMUserReportSet GetDepartResetPeriod()
        {
            var ret = Get<UserReportSetModel>(ConfigUtils.GetBusinessUrl("GetDepartResetPeriod"),null);
            // A null service result returns null; otherwise all six fields, including
            // LastSendDate, are copied.
            if (ret != null)
            {
                return new VMUserReportSet()
                {
                    Id=ret.Id,
                     BeginMonth=ret.BeginMonth,
                      IsOpen=ret.IsOpen,
                       LastSendDate=ret.LastSendDate,
                        PeriodType=ret.PeriodType,
                         SendDay=ret.SendDay
                };
            }

            return null;
        }

        public VMUserReportSet GetUserResetPeriod()
        {
            // Debug entries are written before and after the call, so a log holding only the first
            // entry shows that Get did not return.
            LogUtils.Debug("GetUserResetPeriod in",true);

           var ret = Get<UserReportSetModel>(ConfigUtils.GetBusinessUrl("GetUserResetPeriod"),null);
            LogUtils.Debug("GetUserResetPeriod in 1", true);
            // As with the department period, a null from the service is returned as null, and the
            // caller must handle it.
            if (ret != null)
            {
                return new VMUserReportSet()
                {
                    Id = ret.Id,
                    BeginMonth = ret.BeginMonth,
                    IsOpen = ret.IsOpen,
                    LastSendDate = ret.LastSendDate,
                    PeriodType = ret.PeriodType,
                    SendDay = ret.SendDay
                };
            }

            return null;
        }
     
    }
}
