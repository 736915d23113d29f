/*
 * Manages the single system-wide watermark black/white list and decides whether a watermark
 * applies to a user. The content type (users or departments) and the list type (black or white)
 * are kept through SysConfigBll. The entries are kept under the Watermark source with owner id 0.
 * Readers and the check combine both, and the paged search maps DTOs to DAL models through
 * AutoMapper maps registered in the constructor.
 */
using CSR.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    public class WaterMarkBll : BaseBll
    {
        /// <summary>
        /// Building the shared instance runs the constructor, which registers the maps that MapTo
        /// relies on in GetWaterMarkPageList.
        /// </summary>
        public static readonly WaterMarkBll Instance = new WaterMarkBll();

        public WaterMarkBll()
        {
            AutoMapperMapper.CreateMapper<WaterMarkSearchModel, WaterMarkSearchDalModel>();
            AutoMapperMapper.CreateMapper<WaterMarkListDalModel, WaterMarkListModel>();
            AutoMapperMapper.CreateMapper<PageDataDalModel<WaterMarkListDalModel>, PageDataModel<WaterMarkListModel>>();
        }

        /// <summary>
        /// 获取水印黑白名单
        /// </summary>
        /// <param name="listContentType">黑白名单内容类型</param>
        /// <returns></returns>
        public WaterMarkWatchListModel GetWaterMarkWatch(int listContentType)
        {
            // Zero means "use the saved setting", so the content type comes from configuration.
            if (listContentType == 0)
            {
                listContentType = SysConfigBll.Instance.GetWaterMarkContentType();
            }
            WaterMarkWatchListModel vm = new WaterMarkWatchListModel();
            vm.ListContentType = listContentType;
            // The list type always comes from configuration and is never taken from the caller.
            vm.WatchListType = SysConfigBll.Instance.GetWaterMarkListType();
            if (vm.ListContentType == ListContentType.User.GetValue())
            {
                // Owner id 0 is used because there is only one watermark list for the whole
                // system. For example, a user with name Guest and account guest01 is listed as
                // "Guest(guest01)".
                var userList = PrinterWatchListDal.Instance.GetUserList(ListSourceType.Watermark.GetValue(), 0);
                vm.list = userList.Select(q => new IdNameModel()
                {
                    Id = q.Id,
                    Name = string.Format("{0}({1})", q.Name, q.Account),
                }).ToList();
            }
            else if (vm.ListContentType == ListContentType.Department.GetValue())
            {
                var deptList = PrinterWatchListDal.Instance.GetDepartmentList(ListSourceType.Watermark.GetValue(), 0);
                vm.list = deptList.Select(q => new IdNameModel()
                {
                    Id = q.Id,
                    Name = q.Name,
                }).ToList();
            }
            // For a content type that is neither User nor Department, list is left at the model's
            // default.
            return vm;
        }

        /// <summary>
        /// 修改水印黑白名单
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateWaterMarkWatch(WaterMarkWatchListModel vm)
        {
            bool result = false;
            // Both types must be defined enum values and must differ from their "none" or
            // "unspecified" values; otherwise nothing is saved and false is returned.
            if (vm.ListContentType != ListSourceType.None.GetValue()
                && Enum.IsDefined(typeof(ListContentType), vm.ListContentType)
                && vm.WatchListType != WatchListType.Unspecified.GetValue()
                && Enum.IsDefined(typeof(WatchListType), vm.WatchListType))
            {
                // Configuration is written before the entries, so a failure in the entry save
                // leaves the new types already stored.
                SysConfigBll.Instance.UpdateWaterMarkContentType(vm.ListContentType);
                SysConfigBll.Instance.UpdateWaterMarkListType(vm.WatchListType);
                if (vm.ListContentId == null)
                {
                    vm.ListContentId = new List<int>();
                }
                // A null id list was replaced with an empty one above, so the entries are always
                // saved.
                WaterMarkDal.Instance.UpdateWaterMarkWatch(ListSourceType.Watermark.GetValue(), 0, vm.ListContentType, vm.ListContentId);
                // The whole request model is passed to the log call.
                OperationLogBll.Instance.Add(vm.OperationId, OperationLogType.UpdateWatermarkWatchList, "修改水印黑白名单", null, vm);
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 获取水印分页列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataModel<WaterMarkListModel> GetWaterMarkPageList(WaterMarkSearchModel param)
        {
            PageDataModel<WaterMarkListModel> page = null;
            // Both filters must be positive, otherwise null is returned instead of an empty page.
            if (param.ListSourceType > 0 && param.ListContentType > 0)
            {
                PageDataDalModel<WaterMarkListDalModel> pageDataDal;
                if (param.ListContentType == (int)ListContentType.User)
                {
                    pageDataDal = PrinterWatchListDal.Instance.GetUserPageList(param.MapTo<WaterMarkSearchDalModel>());
                }
                else
                {
                    // Any content type other than User, not only Department, takes the department
                    // query.
                    pageDataDal = PrinterWatchListDal.Instance.GetDepartmentPageList(param.MapTo<WaterMarkSearchDalModel>());
                }
                page = pageDataDal.MapTo<PageDataModel<WaterMarkListModel>>();
            }
            return page;
        }

        /// <summary>
        /// 验证用户是否应用水印
        /// </summary>
        /// <param name="uID"></param>
        /// <returns></returns>
        public bool IsOpenWatermark(int uID)
        {
            // Defaults to applying the watermark.
            bool result = true;

            int wListType = SysConfigBll.Instance.GetWaterMarkListType();
            int wType = SysConfigBll.Instance.GetWaterMarkContentType();
            var userDal = UserDal.Instance.Get(uID);

            List<int> lstIds = new List<int>();
            bool IsContainUser = false;
            bool IsContainDitc = false;
            // Only the configured content type's list is read. If that type is neither User nor
            // Department, lstIds stays empty.
            if (wType == (int)ListContentType.User)
            {
                lstIds = PrinterWatchListDal.Instance.GetUserList(ListSourceType.Watermark.GetValue(), 0).Select(q => q.Id).ToList();
                if (lstIds.Count > 0)
                {
                    IsContainUser = lstIds.Contains(uID);
                }
            }
            else if (wType == (int)ListContentType.Department)
            {
                int deptID = 0;
                // A user without a department is checked as department 0.
                if (userDal.DepartmentId != null)
                    deptID = userDal.DepartmentId.Value;
                lstIds = PrinterWatchListDal.Instance.GetDepartmentList(ListSourceType.Watermark.GetValue(), 0).Select(q => q.Id).ToList();
                if (lstIds.Count > 0)
                {
                    IsContainDitc = lstIds.Contains(deptID);
                }
            }
            // Example: white list with departments [2, 5] and the user in department 5 gives true,
            // while a user in department 3 gives false. A black list of [2, 5] gives false for
            // department 5.
            if (lstIds.Count > 0)
            {
                if (wListType == (int)WatchListType.White)
                {
                    if (!IsContainUser && !IsContainDitc)
                        result = false;
                }
                else if (wListType == (int)WatchListType.Black)
                {
                    if (IsContainUser || IsContainDitc)
                        result = false;
                }
            }
            else
            {
                // With no entries a black list applies the watermark to everyone, while a white
                // list applies it to no one.
                if (wListType == (int)WatchListType.White)
                {
                    //白名单且无用户，不应用该水印
                    result = false;
                }
            }

            return result;
        }
    }
}
