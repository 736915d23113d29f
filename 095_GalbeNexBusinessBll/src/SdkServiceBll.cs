/*
 * Registers and manages SDK service components, each tied to one printer by serial number and
 * brand. Register runs under a static lock and looks the printer up in the full SdkServiceDal
 * list. If found, it returns the stored id and access key, writing back any changed machine name,
 * address or port; otherwise it creates a record with a new key. Get(key) and the list methods map
 * DAL rows to SdkServiceModel, which carries no key or serial number. Update and Delete change
 * stored records and write operation log entries through OperationLogBll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Common;

namespace GalbeNex.Business.Bll
{
    public class SdkServiceBll:BaseBll
    {
        #region ==构造函数==

        private SdkServiceBll()
        {
        }

        public static readonly SdkServiceBll Instance = new SdkServiceBll();

        #endregion

        #region ==数据访问逻辑==

        /// <summary>
        /// 查询SDK服务组件信息
        /// </summary>
        /// <param name="serialNumber">打印机序列</param>
        /// <param name="printerBrand">打印机类型</param>
        /// <returns></returns>
        internal SdkServiceDalModel Get(string serialNumber, int printerBrand)
        {
            // Loads every SDK record and returns the first one with the same serial and brand. A
            // null or empty serial never matches, so Register then always creates a new record for
            // it.
            SdkServiceDalModel result = null;
            if (!string.IsNullOrEmpty(serialNumber))
            {
                result = SdkServiceDal.Instance.GetList().Find(q => q.SerialNumber == serialNumber && q.PrinterBrand == printerBrand);
            }
            return result;
        }

        #endregion

        #region ==公共方法==

        /// <summary>
        /// 查询SDK服务组件信息
        /// </summary>
        /// <param name="key">密钥</param>
        /// <returns></returns>
        public SdkServiceModel Get(string key)
        {
            // A null or empty key returns null without a DAL call; an unknown key also gives null.
            SdkServiceModel result = null;
            if (!string.IsNullOrEmpty(key))
            {
                SdkServiceDalModel dal = SdkServiceDal.Instance.Get(key);
                if (dal != null)
                {
                    result = Get(dal);
                }
            }

            return result;
        }

        /// <summary>
        /// 添加SDK服务组件信息
        /// </summary>
        /// <param name="paramModel">参数</param>
        /// <returns></returns>
        public ServiceIdKeyModel Register(SdkRegisterModel paramModel)
        {
            // The static lock serializes all registrations in this process, so two calls for the
            // same printer cannot both miss the lookup and both insert a record.
            lock (reglock)
            {
                ServiceIdKeyModel result = null;

                // Brand None, or a number outside the PrinterBrand enum, returns null before any
                // lookup.
                if (paramModel.PrinterBrand == PrinterBrand.None.GetValue() || !Enum.IsDefined(typeof(PrinterBrand), paramModel.PrinterBrand))
                {
                    return result;
                }

                SdkServiceDalModel dal = Get(paramModel.SerialNumber, paramModel.PrinterBrand);
                if (dal != null)
                {
                    // An existing record keeps its id and key, so a component that registers again
                    // gets the same credentials back.
                    result = new ServiceIdKeyModel { Id = dal.Id, Key = dal.Key };
                    // Counts changed fields so the store is written only when something differs.
                    // For example, the same machine name and port with a new IP address gives 1
                    // and one AddOrUpdate call.
                    int updateflag = 0;
                    if (dal.MachineName != paramModel.MachineName)
                    {
                        updateflag++;
                        dal.MachineName = paramModel.MachineName;
                    }
                    if (dal.Address != paramModel.IpAddress)
                    {
                        updateflag++;
                        dal.Address = paramModel.IpAddress;
                    }
                    if (dal.Port != paramModel.Port)
                    {
                        updateflag++;
                        dal.Port = paramModel.Port;
                    }

                    if (updateflag > 0)
                    {
                        SdkServiceDal.Instance.AddOrUpdate(dal);
                    }
                }
                else
                {
                    // Name joins the brand's Chinese text with the SDK service-type text. Key is a
                    // new GUID in "n" format: 32 hex digits without hyphens.
                    dal = new SdkServiceDalModel
                    {
                        MachineName = paramModel.MachineName,
                        Name = PrinterBrandExtension.GetText((PrinterBrand)paramModel.PrinterBrand, "zh") + ServiceTypeExtension.GetText(ServiceType.SDK, "zh"),
                        Address = paramModel.IpAddress,
                        Port = paramModel.Port,
                        Key = Guid.NewGuid().ToString("n"),
                        PrinterBrand = paramModel.PrinterBrand,
                        SerialNumber = paramModel.SerialNumber
                    };
                    SdkServiceDal.Instance.AddOrUpdate(dal);

                    // Id and Key are taken from the model that was just passed to AddOrUpdate.
                    result = new ServiceIdKeyModel { Id = dal.Id, Key = dal.Key };
                }

                return result;
            }
        }

        /// <summary>
        /// One lock object shared by every Register call in the process.
        /// </summary>
        private static object reglock = new object();

        #endregion

        #region PRIVATE
        private SdkServiceModel Get(SdkServiceDalModel dalModel)
        {
            // Returns null for a null row; Key and SerialNumber are not copied into the result.
            SdkServiceModel result = null;

            if (dalModel != null)
            {
                result = new SdkServiceModel
                {
                    Id = dalModel.Id,
                    IpAddress = dalModel.Address,
                    IsBackup = dalModel.IsBackup,
                    MachineName = dalModel.MachineName,
                    MainId = dalModel.MainId,
                    Name = dalModel.Name,
                    Port = dalModel.Port,
                    PrinterBrand = dalModel.PrinterBrand,
                };
            }

            return result;
        }
        #endregion

        #region 获取SDK服务组件信息

        /// <summary>
        /// 获取全部SDK服务组件信息
        /// </summary>
        /// <returns>SDK服务组件信息</returns>
        public List<SdkServiceModel> GetList()
        {
            return SdkServiceDal.Instance.GetList().Select(q => Get(q)).ToList();
        }

        /// <summary>
        /// 获取SDK服务组件信息
        /// </summary>
        /// <returns>SDK服务组件信息</returns>
        public List<SdkServiceModel> GetSdkInfos(int printerBrand)
        {
            // Filters by brand in memory after loading the whole list.
            return SdkServiceDal.Instance.GetList().Where(q => q.PrinterBrand == printerBrand).Select(p => Get(p)).ToList();
        }

        #endregion

        #region 更新SDk服务器信息

        /// <summary>
        /// 更新SDk服务器信息
        /// </summary>
        /// <param name="vm">SDk服务器信息视图模型</param>
        /// <returns>是否更新成功</returns>
        public bool Update(SdkServiceUpdateModel vm)
        {
            bool result = false;
            SdkServiceDalModel dalModel = SdkServiceDal.Instance.Get(vm.Id);
            if (dalModel != null)
            {
                // The old row is serialized to JSON before Name and MainId are overwritten on the
                // same object, so the log keeps the prior values as a string.
                string o_dalModelStr = CSR.Common.JsonUtils.Serialize(dalModel);
                // Only Name and MainId change here; address, port and key stay as stored.
                dalModel.Name = vm.Name;
                dalModel.MainId = vm.MainId;
                int r = SdkServiceDal.Instance.Update(dalModel);
                if (r > 0)
                {
                    result = true;
                    //操作日志添加
                    string remark = string.Format("{0}({1}, {2})", dalModel.Name, dalModel.MachineName, dalModel.Address);
                    OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdateSdkService, remark, o_dalModelStr, dalModel);
                }
                result = true;
            }

            return result;
        }

        #endregion

        #region 删除SDk服务器信息

        /// <summary>
        /// 删除SDk服务器信息
        /// </summary>
        /// <param name="deleteModel">SDk服务器信息</param>
        /// <returns></returns>
        public bool Delete(ServiceInfoDeleteModel deleteModel)
        {
            bool result = false;

            // The row is read first so the log can name the deleted component; an unknown id
            // returns false without a delete call.
            SdkServiceDalModel dalModel = SdkServiceDal.Instance.Get(deleteModel.Id);

            if (dalModel != null && SdkServiceDal.Instance.Delete(deleteModel.Id))
            {                
                result = true;
                string remark = string.Format("{0}({1}, {2})", dalModel.Name, dalModel.MachineName, dalModel.Address);
                OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeleteSdkService, remark, dalModel, null);
            }

            return result;
        }

        #endregion
    }
}
