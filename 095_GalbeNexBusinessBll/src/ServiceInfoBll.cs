/*
 * Keeps the registry of running services, each identified by a generated key, a numeric Id and a
 * service type plus serial number. Key, Id and type-plus-serial lookups search the list returned
 * by ServiceInfoDal.GetList. Validate checks that a caller's key exists, that its IP is listed for
 * that service, and that the service type matches. StartRegister registers this process once and
 * then keeps re-registering on a thread-pool loop. Each successful registration writes the
 * assigned Id and Key back into ConfigUtils. Register is serialized by a static lock, so
 * concurrent registrations of the same type and serial number cannot both insert a record. The
 * remaining methods list, delete and rename services, logging each change, and pick drive-service
 * IPs.
 */
using CSR.Logs;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using System;
using System.Collections.Generic;
using System.Threading;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Dal;
using System.Linq;

namespace GalbeNex.Business.Bll
{
    public class ServiceInfoBll : BaseBll
    {
        public static readonly ServiceInfoBll Instance = new ServiceInfoBll();

        private ServiceInfoBll()
        {

        }

        /// <summary>
        /// True only for a non-empty key that matches a registered service.
        /// </summary>
        public bool Exist(string key)
        {
            bool result = false;
            if (!string.IsNullOrEmpty(key))
            {
                var dalModel = GetDalModel(key);
                if (dalModel != null)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns false with msg still null when the key is empty or unknown, and false with an
        /// error message when the key is found but the IP or the type does not match. The local
        /// loopback address passes the IP check for every service.
        /// </summary>
        public bool Validate(string key, string ip, ServiceType type, out string msg)
        {
            msg = null;

            bool result = false;
            if (!string.IsNullOrEmpty(key))
            {
                // SDK keys are looked up in SdkServiceDal instead of the service registry, and
                // this branch checks only the IP, not the service type.
                if (type == ServiceType.SDK)
                {//兼容之前的编号
                    var dalModel = GalbeNex.Business.Dal.SdkServiceDal.Instance.GetList().Find(q => q.Key == key);
                    if (dalModel != null)
                    {
                        // Address may hold several IPs separated by ';', and the caller's IP must
                        // equal one of them exactly.
                        var ipAddress = dalModel.Address.Split(new char[] { ';' });
                        if (ip == "127.0.0.1" || ipAddress.Contains(ip))
                        {
                            result = true;
                        }
                        else
                        {
                            msg = "非法请求！";
                        }
                    }
                }
                else
                {
                    var dalModel = GetDalModel(key);
                    if (dalModel != null)
                    {
                        var ipAddress = dalModel.Address.Split(new char[] { ';' });
                        if (ip == "127.0.0.1" || ipAddress.Contains(ip))
                        {
                            // Passing ServiceType.None accepts a service of any type; any other
                            // type must equal the stored ServiceType value.
                            if (type == ServiceType.None || type.GetValue() == dalModel.ServiceType)
                            {
                                result = true;
                            }
                            else
                            {
                                msg = "非法请求！";
                            }
                        }
                        else
                        {
                            msg = "非法请求！";
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Searches the whole list returned by ServiceInfoDal.GetList and returns the first record
        /// with this key; an empty key returns null without reading the list.
        /// </summary>
        internal ServiceInfoDalModel GetDalModel(string key)
        {
            ServiceInfoDalModel result = null;
            if (!string.IsNullOrEmpty(key))
            {
                result = ServiceInfoDal.Instance.GetList().Find(q => q.Key == key);
            }
            return result;
        }

        /// <summary>
        /// Registration uses this lookup to find an existing record. A None type or an empty serial
        /// number returns null, so Register then creates a new record.
        /// </summary>
        internal ServiceInfoDalModel GetDalModel(int serviceType, string serialNumber)
        {
            ServiceInfoDalModel result = null;
            if (serviceType != ServiceType.None.GetValue() && !string.IsNullOrEmpty(serialNumber))
            {
                result = ServiceInfoDal.Instance.GetList().Find(q => q.ServiceType == serviceType && q.SerialNumber == serialNumber);
            }
            return result;
        }

        /// <summary>
        /// Non-positive Ids return null without reading the list.
        /// </summary>
        internal ServiceInfoDalModel GetDalModel(int id)
        {
            ServiceInfoDalModel result = null;
            if (id > 0)
            {
                result = ServiceInfoDal.Instance.GetList().Find(q => q.Id == id);
            }
            return result;
        }

        /// <summary>
        /// Maps Address to IpAddress, and a null record gives a null model, so Get(key) and Get(id)
        /// return null for unknown services.
        /// </summary>
        private ServiceInfoModel Get(ServiceInfoDalModel dalModel)
        {
            ServiceInfoModel result = null;
            if (dalModel != null)
            {
                result = new ServiceInfoModel()
                {
                    Id = dalModel.Id,
                    ServiceType = dalModel.ServiceType,
                    Name = dalModel.Name,
                    MachineName = dalModel.MachineName,
                    IpAddress = dalModel.Address,
                    Port = dalModel.Port,
                    SerialNumber = dalModel.SerialNumber
                };
            }
            return result;
        }

        public ServiceInfoModel Get(string key)
        {
            var dalModel = GetDalModel(key);
            return Get(dalModel);
        }

        /// <summary>
        /// Unlike the other lookups, this one asks ServiceInfoDal.Get for the single record rather
        /// than searching the full list.
        /// </summary>
        public ServiceInfoModel Get(int id)
        {
            var dalModel = ServiceInfoDal.Instance.Get(id);
            return Get(dalModel);
        }

        /// <summary>
        /// A value that is not a defined ServiceType returns an empty list, and None returns
        /// services of every type. For example, passing ServiceType.Drive.GetValue() returns only
        /// the drive services.
        /// </summary>
        public List<ServiceInfoModel> GetList(int? serviceType)
        {
            if (serviceType != null && !Enum.IsDefined(typeof(ServiceType), serviceType.Value))
            {
                return new List<ServiceInfoModel>(0);
            }
            if (serviceType == ServiceType.None.GetValue())
            {
                serviceType = null;
            }
            IEnumerable<ServiceInfoDalModel> result = ServiceInfoDal.Instance.GetList();
            if (serviceType != null)
            {
                result = result.Where(q => q.ServiceType == serviceType.Value);
            }
            return result.Select(q =>
            {
                return Get(q);
            }).ToList();
        }

        /// <summary>
        /// The flag is volatile so the background loop sees changes made from other threads. Once
        /// it is set, later StartRegister calls return immediately.
        /// </summary>
        static volatile bool isRegister = false;
        public void StartRegister()
        {
            if (isRegister)
            {
                return;
            }
            isRegister = true;
            //先进行一次服务注册
            RegisterLocal();
            ThreadPool.QueueUserWorkItem(o =>
            {
                while (isRegister)
                {
                    // After a success the loop waits 60 seconds, and after a failure it retries in
                    // 5 seconds. Old logs are cleaned up on every pass.
                    if (RegisterLocal())
                    {
                        Thread.Sleep(60000);
                    }
                    else
                    {
                        Thread.Sleep(5000);
                    }
                    ConfigUtils.DeleteLogs();
                }
            });
        }

        static object reglock = new object();
        /// <summary>
        /// Builds the registration from this process's configuration and returns false on any
        /// exception, which makes the loop retry sooner.
        /// </summary>
        private bool RegisterLocal()
        {
            bool result = false;
            try
            {
                var serviceRegisterModel = new ServiceRegisterModel();
                serviceRegisterModel.Id = ConfigUtils.Id;
                serviceRegisterModel.ServiceType = ConfigUtils.CurrentType.GetValue();
                serviceRegisterModel.MachineName = ConfigUtils.MachineName;
                serviceRegisterModel.IpAddress = ConfigUtils.ServerIp;
                // When no server IP is configured, every local IP from ConfigUtils.GetAllIp is
                // registered instead, which suits the ';'-separated Address that Validate splits.
                if (string.IsNullOrEmpty(serviceRegisterModel.IpAddress))
                {
                    serviceRegisterModel.IpAddress = ConfigUtils.GetAllIp();
                }
                serviceRegisterModel.Port = ConfigUtils.Port;
                serviceRegisterModel.SerialNumber = ConfigUtils.SerialNumber;
                ServiceIdKeyModel model = Register(serviceRegisterModel);
                if (model != null)
                {
                    // Writing the returned Id and Key back lets later calls, such as document
                    // numbering through ConfigUtils.Id, use the values the registry assigned.
                    if (ConfigUtils.Id != model.Id)
                    {
                        ConfigUtils.Id = model.Id;
                    }
                    if (ConfigUtils.Key != model.Key)
                    {
                        ConfigUtils.Key = model.Key;
                    }
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【RegisterLocal】", ex, true);
            }
            return result;
        }

        /// <summary>
        /// 注册应用服务、打印服务和监控服务
        /// </summary>
        /// <param name="paramModel"></param>
        /// <returns></returns>
        public ServiceIdKeyModel Register(ServiceRegisterModel paramModel)
        {
            // The lock covers both the lookup and the insert, so two registrations with the same
            // type and serial number in this process cannot both create a record.
            lock (reglock)
            {
                ServiceIdKeyModel result = null;
                // None, SDK, BpService and undefined type values are never registered here and get
                // a null result.
                if (paramModel.ServiceType == ServiceType.None.GetValue() ||
                    paramModel.ServiceType == ServiceType.SDK.GetValue() ||
                    paramModel.ServiceType == ServiceType.BpService.GetValue() ||//存在可同时创建BPS的情况，故不限制
                    !Enum.IsDefined(typeof(ServiceType), paramModel.ServiceType))
                {
                    return result;
                }
                var dalModel = GetDalModel(paramModel.ServiceType, paramModel.SerialNumber);
                if (dalModel != null)
                {
                    int count = 0;
                    // The count records whether the machine name, address or port changed; the
                    // record is written back only when at least one did, so an unchanged heartbeat
                    // makes no write.
                    if (dalModel.MachineName != paramModel.MachineName)
                    {
                        count++;
                        dalModel.MachineName = paramModel.MachineName;
                    }
                    if (dalModel.Address != paramModel.IpAddress)
                    {
                        count++;
                        dalModel.Address = paramModel.IpAddress;
                    }
                    if (dalModel.Port != paramModel.Port)
                    {
                        count++;
                        dalModel.Port = paramModel.Port;
                    }
                    if (count > 0)
                    {
                        ServiceInfoDal.Instance.AddOrUpdate(dalModel);
                    }
                }
                else
                {
                    // A new record gets the type's "zh" text as its name and a fresh GUID in "n"
                    // format (32 hex digits, no hyphens) as its key; an existing record keeps its
                    // key.
                    dalModel = new ServiceInfoDalModel()
                    {
                        MachineName = paramModel.MachineName,
                        ServiceType = paramModel.ServiceType,
                        Name = ((ServiceType)paramModel.ServiceType).GetText("zh"),
                        Address = paramModel.IpAddress,
                        Port = paramModel.Port,
                        Key = Guid.NewGuid().ToString("n"),
                        SerialNumber = paramModel.SerialNumber
                    };
                    ServiceInfoDal.Instance.AddOrUpdate(dalModel);
                }
                // The Id is read from the model after AddOrUpdate, so for a new record it is
                // whatever value the DAL set during the save.
                result = new ServiceIdKeyModel()
                {
                    Id = dalModel.Id,
                    Key = dalModel.Key
                };
                return result;
            }
        }

        public void ClearAllCache()
        {
            ServiceInfoDal.Instance.ClearAllCache();
        }

        public List<ServiceInfoModel> GetList()
        {
            // Returns every service except BpService and SDK entries, which matches the types that
            // Register refuses.
            return GetList(null).Where(q => q.ServiceType != ServiceType.BpService.GetValue() && q.ServiceType != ServiceType.SDK.GetValue()).ToList();
        }

        public bool Delete(ServiceInfoDeleteModel deleteModel)
        {
            bool result = false;
            var dalModel = GetDalModel(deleteModel.Id);
            if (dalModel != null)
            {
                // A log entry is written only when the DAL reports at least one deleted row; an
                // unknown Id returns false and writes no log.
                if (ServiceInfoDal.Instance.Delete(deleteModel.Id) > 0)
                {
                    result = true;
                    var text = string.Format("{0}({1}, {2})", dalModel.Name, dalModel.MachineName, dalModel.Address);
                    OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeleteServiceInfo, text, dalModel);
                }
            }
            return result;
        }

        public bool UpdateName(ServiceInfoUpdateModel updateModel)
        {
            bool result = false;
            var dalModel = GalbeNex.Business.Dal.ServiceInfoDal.Instance.Get(updateModel.Id);
            if (dalModel != null)
            {
                // The old name is taken from the stored record before the update, so the log text
                // reads "old -> new".
                if (GalbeNex.Business.Dal.ServiceInfoDal.Instance.UpdateName(dalModel.Id, updateModel.Name) > 0)
                {
                    result = true;
                    var text = string.Format("{0} -> {1}", dalModel.Name, updateModel.Name);
                    OperationLogBll.Instance.Add(updateModel.OperationUserId, OperationLogType.UpdateServiceInfo, text, dalModel.Name, updateModel.Name);
                }
            }
            return result;
        }

        /// <summary>
        /// Collects the distinct, non-empty IPs of all drive services in the order they are first
        /// seen; one entry may add several IPs through its ';'-separated address.
        /// </summary>
        public List<string> GetDriveIpList()
        {
            //多个打印服务器情况下，名称一致情况支持
            List<string> ipList = new List<string>();
            var list = GetList(ServiceType.Drive.GetValue());
            list.ForEach(q =>
            {
                var ipArr = q.IpAddress.Split(';');
                foreach (var ip in ipArr)
                {
                    if (!string.IsNullOrEmpty(ip) && !ipList.Contains(ip))
                    {
                        ipList.Add(ip);
                    }
                }
            });
            return ipList;
        }

        /// <summary>
        /// 可通过配置强制指定文件服务或驱动服务
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        public string GetDriveIp(string serialNumber)
        {
            // A configured drive address always wins; the registry is consulted only when that
            // setting is empty, and with no drive services the empty setting is returned as is.
            string ip = SysConfigBll.Instance.GetDriveAddress();
            if (string.IsNullOrEmpty(ip))
            {
                var list = GetList(ServiceType.Drive.GetValue());
                if (list.Count > 0)
                {
                    // The service with the same serial number is preferred; otherwise the first
                    // drive service in the list is used.
                    ServiceInfoModel model = list.Find(q => q.SerialNumber == serialNumber);
                    if (model == null)
                    {
                        model = list.FirstOrDefault();
                    }
                    ip = model.IpAddress.Split(new char[] { ';' })[0];
                }
            }
            return ip;
        }


    }
}
