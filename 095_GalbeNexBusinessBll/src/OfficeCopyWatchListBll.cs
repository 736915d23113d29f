/*
 * Reads and saves the print-office copy watch list, which combines a content type (users or
 * departments) and a watch list type kept in system config with a list of ids kept in the
 * watch-list table. GetPrintOfficeCopyWatch fills the model from these stores for display.
 * UpdatePrintServiceWatchList validates the incoming model, writes both config values and the id
 * list, and then logs the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    public class OfficeCopyWatchListBll : BaseBll
    {
        public static readonly OfficeCopyWatchListBll Instance = new OfficeCopyWatchListBll();
        private OfficeCopyWatchListBll() { }

        public PrintOfficeCopyWatchListModel GetPrintOfficeCopyWatch(int listContentType)
        {
             // A None content type means "use the stored one", so the caller can ask without
             // knowing the current setting.
             if (listContentType == (int)ListContentType.None)
            {
                listContentType = SysConfigBll.Instance.GetOfficeCopyListContentType();
            }

            var model = new PrintOfficeCopyWatchListModel();
            model.ListContentType = listContentType;
            model.WatchListType = SysConfigBll.Instance.GetOfficeCopyWatchListType();
            if (model.ListContentType == (int)ListContentType.User)
            {
                // User entries are labelled "Name(Account)", for example a user named Admin with
                // account admin becomes "Admin(admin)".
                model.list = OfficeCopyWatchListDal.Instance.GetUserList().Select(q =>
                {
                    return new IdNameModel()
                    {
                        Id = q.Id,
                        Name = string.Format("{0}({1})", q.Name, q.Account)
                    };
                }).ToList();
            }
            else if (model.ListContentType == (int)ListContentType.Department)
            {
                // For any content type other than User or Department, list is not assigned here
                // and keeps whatever value the model was created with.
                model.list = OfficeCopyWatchListDal.Instance.GetDepartmentList().Select(q =>
                {
                    return new IdNameModel()
                    {
                        Id = q.Id,
                        Name = q.Name
                    };
                }).ToList();
            }

            return model;
        }

        /// <summary>
        /// Turns the enum into its stored integer value before querying, and returns only the ids
        /// for that content type.
        /// </summary>
        public List<int> GetList(ListContentType listContentType)
        {
            return OfficeCopyWatchListDal.Instance.GetList(listContentType.GetValue());
        }

        public List<PrintOfficeCopyWatchListDalModel> GetList()
        {
            return OfficeCopyWatchListDal.Instance.GetList();
        }

        public bool UpdatePrintServiceWatchList(PrintOfficeCopyWatchListModel vm)
        {
            bool result = false;
            // Both types must be defined enum values other than None. Otherwise nothing is written
            // and the method returns false.
            if (vm.ListContentType != ListSourceType.None.GetValue() && Enum.IsDefined(typeof(ListContentType), vm.ListContentType) && vm.WatchListType != WatchListType.None.GetValue() && Enum.IsDefined(typeof(WatchListType), vm.WatchListType))
            {
                SysConfigBll.Instance.UpdateOfficeCopyListContentType(vm.ListContentType);
                SysConfigBll.Instance.UpdateOfficeCopyWatchListType(vm.WatchListType);
                // A null id list is replaced by an empty list, so that AddOrUpdate stores an empty
                // watch list rather than receiving null.
                if (vm.ListContentId == null)
                {
                    vm.ListContentId = new List<int>();
                }
                // Config is updated before the id list is saved, so a failure in AddOrUpdate
                // leaves the new types stored with the old ids.
                OfficeCopyWatchListDal.Instance.AddOrUpdate(vm.ListContentType, vm.ListContentId);
                OperationLogBll.Instance.Add(vm.OperationId, OperationLogType.UpdateOfficeCopyWatchList, "修改打印机监控黑白名单", null, vm);
                result = true;
            }
            return result;
        }
    }
}
