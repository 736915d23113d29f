/*
 * Turns server status reports into a server record, a run-log record and per-disk run logs, and
 * also supports deleting servers, paging them and listing them. Update copies the report fields
 * into three DAL models, builds a readable disk summary using ToAutoUnit, and hands all three
 * models to ServerInfoDal.AddOrUpdate in one call. Delete reads the record before deleting it so
 * that the operation log can name it. The paged list passes the configured update timeout to the
 * DAL. The plain list maps only the identity, CPU and RAM fields.
 */
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    public class ServerInfoBll : BaseBll
    {
        public static readonly ServerInfoBll Instance = new ServerInfoBll();

        private ServerInfoBll()
        {

        }

        /// <summary>
        /// The binary unit sizes go up to EB_SIZE, which is 2^60 and still fits in a long, so no
        /// product here overflows.
        /// </summary>
        const long KB_SIZE = 1024;
        const long MB_SIZE = KB_SIZE * 1024;
        const long GB_SIZE = MB_SIZE * 1024;
        const long TB_SIZE = GB_SIZE * 1024;
        const long PB_SIZE = TB_SIZE * 1024;
        const long EB_SIZE = PB_SIZE * 1024;

        /// <summary>
        /// Picks the largest unit that the size reaches and formats the size with two decimals.
        /// 1023 gives "1023B", 1536 gives "1.50KB", and 5368709120 gives "5.00GB". Negative sizes
        /// fall into the first branch.
        /// </summary>
        public static string ToAutoUnit(long size)
        {
            string result = string.Empty;
            if (size < KB_SIZE)
            {
                result = string.Format("{0}B", size);
            }
            else if (size < MB_SIZE)
            {
                // The cast to decimal keeps the fraction during the division; multiplying by 100
                // and dividing by 100 leaves the value unchanged.
                result = string.Format("{0:f2}KB", (decimal)size * 100 / 100 / KB_SIZE);
            }
            else if (size < GB_SIZE)
            {
                result = string.Format("{0:f2}MB", (decimal)size * 100 / 100 / MB_SIZE);
            }
            else if (size < TB_SIZE)
            {
                result = string.Format("{0:f2}GB", (decimal)size * 100 / 100 / GB_SIZE);
            }
            else if (size < PB_SIZE)
            {
                result = string.Format("{0:f2}TB", (decimal)size * 100 / 100 / TB_SIZE);
            }
            else if (size < EB_SIZE)
            {
                result = string.Format("{0:f2}PB", (decimal)size * 100 / 100 / PB_SIZE);
            }
            else
            {
                result = string.Format("{0:f2}EB", (decimal)size * 100 / 100 / EB_SIZE);
            }
            return result;
        }

        /// <summary>
        /// Returns whatever count ServerInfoDal.AddOrUpdate reports. The server record, its run log
        /// and its disk logs are all built from the same report.
        /// </summary>
        public int Update(ServerInfoParamModel paramModel)
        {
            // DiskInfo starts empty and is replaced below by the summary built from the disk list.
            ServerInfoDalModel dalModel = new ServerInfoDalModel()
            {
                SerialNumber = paramModel.SerialNumber,
                Name = paramModel.Name,
                Address = paramModel.Address,
                CPUCount = paramModel.CPUCount,
                CPURatio = paramModel.CPURatio,
                RAMRatio = paramModel.RAMRatio,
                RAMSize = paramModel.RAMSize,
                RunTime = paramModel.RunTime,
                StartTime = paramModel.StartTime,
                DiskInfo = string.Empty
            };
            ServerRunLogDalModel serverRunLogDalModel = new ServerRunLogDalModel()
            {
                CPUCount = paramModel.CPUCount,
                CPURatio = paramModel.CPURatio,
                RAMRatio = paramModel.RAMRatio,
                RAMSize = paramModel.RAMSize,
                RunTime = paramModel.RunTime,
                StartTime = paramModel.StartTime
            };
            // Each disk in the report yields one disk run-log row and one summary segment.
            List<ServerDiskRunLogDalModel> diskRunLogList = new List<ServerDiskRunLogDalModel>();
            StringBuilder diskInfoSb = new StringBuilder();
            foreach (var diskParamModel in paramModel.DiskInfoList)
            {
                diskRunLogList.Add(new ServerDiskRunLogDalModel()
                {
                    DiskName = diskParamModel.DiskName,
                    TotalSize = diskParamModel.TotalSize,
                    UnusedSize = diskParamModel.UnusedSize,
                    UsedSize = diskParamModel.UsedSize
                });
                // A segment looks like "C: 10.00GB/50.00GB; ", with the used size first and the
                // total size second.
                diskInfoSb.AppendFormat("{0} {1}/{2}; ", diskParamModel.DiskName, ToAutoUnit(diskParamModel.UsedSize), ToAutoUnit(diskParamModel.TotalSize));
            }
            // This trims the trailing "; " of the last segment. With no disks the builder is
            // empty, and the stored summary stays an empty string.
            if (diskInfoSb.Length > 0)
            {
                diskInfoSb.Remove(diskInfoSb.Length - 2, 2);
            }
            dalModel.DiskInfo = diskInfoSb.ToString();

            return ServerInfoDal.Instance.AddOrUpdate(dalModel, serverRunLogDalModel, diskRunLogList);
        }

        public bool Delete(ServerInfoDeleteModel deleteModel)
        {
            bool result = false;
            // The record is read first so that its name and address are still available for the
            // log after it is deleted.
            var dalModel = ServerInfoDal.Instance.Get(deleteModel.Id);
            if (dalModel != null)
            {
                // The operation is logged only when the DAL reports at least one deleted row. An
                // unknown Id returns false and writes no log.
                if (ServerInfoDal.Instance.Delete(deleteModel.Id) > 0)
                {
                    result = true;
                    var text = string.Format("{0}({1})", dalModel.Name, dalModel.Address);
                    OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeleteServerInfo, text, dalModel);
                }
            }
            return result;
        }

        public PageDataModel<ServerInfoModel> GetPageList(ServerInfoPageParamModel vm)
        {
            var dalParamModel = new ServerInfoPageParamDalModel()
            {
                Name = vm.Name,
                Address = vm.Address,
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                IsDesc = vm.IsDesc,
                OrderBy = vm.OrderBy
            };
            // The server-info update timeout from configuration goes to the DAL together with the
            // filters, paging and sort order.
            var pageData = ServerInfoDal.Instance.GetPageList(dalParamModel, SysConfigBll.Instance.GetServerInfoUpdateTimeout());
            return new PageDataModel<ServerInfoModel>()
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                TotalCount = pageData.TotalCount,
                Data = pageData.Data.Select(q =>
                {
                    return new ServerInfoModel()
                    {
                        Id = q.Id,
                        Address = q.Address,
                        CPUCount = q.CPUCount,
                        CPURatio = q.CPURatio,
                        DiskInfo = q.DiskInfo,
                        Name = q.Name,
                        RAMRatio = q.RAMRatio,
                        RAMSize = q.RAMSize,
                        RunTime = q.RunTime,
                        StartTime = q.StartTime,
                        UpdateTime = q.UpdateTime
                    };
                }).ToList()
            };
        }

        public List<ServerInfoModel> GetList()
        {
            List<ServerInfoModel> result = null;
            List<ServerInfoDalModel> dalList = ServerInfoDal.Instance.GetList();
            // A null list from the DAL gives a null result rather than an empty list.
            if (dalList != null)
            {
                result = dalList.Select(q =>
                {
                    return Get(q);
                }).ToList();
            }
            return result;
        }

        /// <summary>
        /// 获取dalModel对应的model
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        private ServerInfoModel Get(ServerInfoDalModel dalModel)
        {
            return new ServerInfoModel()
            {
                Id = dalModel.Id,
                Name = dalModel.Name,
                Address = dalModel.Address,
                CPUCount = dalModel.CPUCount,
                CPURatio = dalModel.CPURatio,
                RAMSize = dalModel.RAMSize,
                RAMRatio = dalModel.RAMRatio
            };
        }
    }
}
