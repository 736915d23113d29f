/*
 * Manages driver type names through DriverTypeDal, converting between DriverTypeModel and
 * DriverTypeDalModel with AutoMapper maps that the private constructor registers. Delete and
 * Update run their checks in a fixed order and report the first failure through a ref message. Add
 * and Update catch exceptions and log them instead of throwing. Each successful write adds an
 * operation log entry, and since the static Instance is the only way in, the maps are registered
 * once, when it is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Logs;

namespace GalbeNex.Business.Bll
{
    public class DriverTypeBll : BaseBll
    {
        private DriverTypeBll()
        {
            // Both directions are needed: Add and Update map to the DAL model, and GetList maps
            // back.
            AutoMapperMapper.CreateMapper<DriverTypeModel, DriverTypeDalModel>();
            AutoMapperMapper.CreateMapper<DriverTypeDalModel, DriverTypeModel>();
        }

        public static readonly DriverTypeBll Instance = new DriverTypeBll();

        /// <summary>
        /// 删除驱动名称
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Delete(DeleteModel dto, ref string msg)
        {
            var result = false;
            // The checks run in this order: an unknown id fails first, then a driver still linked
            // to a printer, then a delete that affected no rows. msg is set only on these
            // failures.
            var driver = DriverTypeDal.Instance.Get(dto.Id);
            if (driver == null)
            {
                msg = "删除驱动名称失败，数据有误！";
                return result;
            }

            if (PrinterInfoDal.Instance.IsExistDriver(dto.Id))
            {
                msg = "删除驱动名称失败，请先去打印机列表中取消与该驱动的关联";
                return result;
            }

            if (DriverTypeDal.Instance.Delete(dto.Id) <= 0)
            {
                msg = "删除驱动名称失败！";
                return result;
            }

            result = true;
            // The record read before deletion supplies the name for the detail and the log's
            // before-state.
            string detail = string.Format("删除的驱动名称：{0}，ID：{1}", driver.TypeName, dto.Id);
            OperationLogBll.Instance.Add(dto.OperationUserId, OperationLogType.DeleteDriveType, detail, driver, null);
            return result;
        }

        /// <summary>
        /// 添加驱动名称
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool Add(DriverTypeModel dto)
        {
            var result = false;
            // Any exception from mapping, the DAL or logging is written to the error log, and the
            // method returns false.
            try
            {
                if (DriverTypeDal.Instance.Add(dto.MapTo<DriverTypeDalModel>()) > 0)
                {
                    result = true;
                    string detail = "添加的驱动名称：" + dto.TypeName;
                    OperationLogBll.Instance.Add(dto.OperationUserId, OperationLogType.AddDriveType, detail, null, dto);
                }
            }
            catch (Exception e)
            {
                LogUtils.Error(string.Format("【Add】添加驱动名称异常，异常信息：{0}", e), true);
            }
            return result;
        }

        public bool Update(DriverTypeModel dto, ref string msg)
        {
            var result = false;
            try
            {
                var driver = DriverTypeDal.Instance.Get(dto.Id);
                if (driver == null)
                {
                    msg = "修改驱动名称失败，数据有误！";
                    return result;
                }

                // The name check runs against the stored drivers before any update is attempted.
                if (DriverTypeDal.Instance.IsExist(dto.TypeName))
                {
                    msg = "修改驱动名称失败，已存在相同名称的驱动！";
                    return result;
                }
                if (DriverTypeDal.Instance.Update(dto.MapTo<DriverTypeDalModel>()) <= 0)
                {
                    msg = "修改驱动名称失败！";
                    return result;
                }

                result = true;
                string detail = "把驱动名称由【" + driver.TypeName + "】改成【" + dto.TypeName + "】";
                OperationLogBll.Instance.Add(dto.OperationUserId, OperationLogType.UpdateDriveType, detail, driver, dto);
            }
            catch (Exception e)
            {
                // On an exception, msg is overwritten with a generic text and false is returned.
                msg = "修改驱动名称异常！";
                LogUtils.Error(string.Format("【Delete】{0}异常信息：{1}", msg, e), true);
            }
            return result;
        }

        public List<DriverTypeModel> GetList()
        {
            var list = DriverTypeDal.Instance.GetList();
            // A null or empty DAL result gives null rather than an empty list, so callers must
            // check for null.
            if (list != null && list.Count > 0)
            {
                return list.Select(d => d.MapTo<DriverTypeModel>()).ToList();
            }

            return null;
        }
    }
}
