/*
 * Reads and saves the alert levels and alert mailbox addresses configured for one print service,
 * through the shared Instance singleton. Add first checks that the service exists. It then writes
 * the levels and the addresses in two separate steps. Each step reads the stored values before
 * writing and again after, so that when its DAL update reports changed rows it can record an
 * operation log entry with the old and new values. Add returns true once the service is found,
 * whatever the two updates report.
 */
using System.Collections.Generic;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DalModels;
using CSR.Logs;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 监控警报设置
    /// </summary>
    public class PrintMonitorConfigBll : BaseBll
    {
        /// <summary>
        /// Private so that callers go through the static Instance.
        /// </summary>
        private PrintMonitorConfigBll() { }
        /// <summary>
        ///  通过打印服务Id获取警报级别
        /// </summary>
        /// <param name="PrintService_Id"></param>
        /// <returns></returns>
        public List<int> GetList(int PrintService_Id)
        {
            List<int >  vm = null; 
           // Passes the DAL result through unchanged, null included; Add calls this again to
           // reread the levels after saving.
           vm= PrintMonitorConfigDal.Instance.GetList(PrintService_Id);
           if (vm != null)
            {
                return vm;
            }
           return null;
        }

        /// <summary>
        ///  设置打印服务Id获取警报级别和设置打印服务警报邮箱地址
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool Add(PrintMonitorConfigOrEmailAddDataModel vm)
        {
            var ServiceInfoVm = new PrintServiceDalModel();
            // Only Name and MachineName of the service are used later, to build the title of the
            // level-change log entry.
            ServiceInfoVm = PrintServiceDal.Instance.Get(vm.PrintService_Id);
            if (ServiceInfoVm == null)
            {
                LogUtils.Debug(vm.PrintService_Id + ": 打印服务不存在！", true);
                return false;
            }
            else
            {
                //警报级别
                var OldHaveAlert = new List<int>();
                var NewHaveAlert = new List<int>();
                
                //告警邮箱
                var OldHaveEmail = new List<string>();
                var NewHaveEmail = new List<string>();

                // Read before the update so the log entry can show the levels as they were.
                OldHaveAlert = PrintMonitorConfigDal.Instance.GetList(vm.PrintService_Id);

                var PrintMonitorConfigAddVm = new PrintMonitorConfigDalModel { 
                    PrintService_Id = vm.PrintService_Id,
                    MonitorStatusList = vm.MonitorStatus 
                };
                var PrintMonitorEmailAddVm = new PrintMonitorEmailAddDal { 
                    Email=vm.Email,
                    PrintService_Id=vm.PrintService_Id
                };

                //保存警报级别设置
                if (PrintMonitorConfigDal.Instance.Update(PrintMonitorConfigAddVm) > 0)
                {
                    NewHaveAlert = GetList(vm.PrintService_Id);

                    // For a service named A on machine M the log title is A(M).
                    var Title = string.Format("{0}({1})", ServiceInfoVm.Name, ServiceInfoVm.MachineName);
                    OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdatePrintMonitorConfig, Title, OldHaveAlert??null, NewHaveAlert??null);   
                }

                //保存告警邮箱设置
                OldHaveEmail = PrintMonitorEmailDal.Instance.Get(vm.PrintService_Id);
                // Runs even when the level update changed nothing; an update reporting zero rows
                // skips only its own log entry.
                if (PrintMonitorEmailDal.Instance.Update(PrintMonitorEmailAddVm) > 0)
                {
                    NewHaveEmail = PrintMonitorEmailDal.Instance.Get(vm.PrintService_Id);
                    var NewHaveEmailStr = string.Join(";", NewHaveEmail.ToArray());
                    var OldHaveEmailStr = string.Join(";", OldHaveEmail.ToArray());
                    // With old addresses a and b and new address c, the log text is a;b->c.
                    var LogInfoStr = string.Format("{0}->{1}", OldHaveEmailStr, NewHaveEmailStr);

                    OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdatePrintMonitorEmail, LogInfoStr, OldHaveEmail ??null, NewHaveEmail??null );
                }
                
                // Reached whenever the service exists, regardless of what either update returned.
                return true;
               
            }
        }

        /// <summary>
        /// 警报设置实例
        /// </summary>
        public static readonly PrintMonitorConfigBll Instance = new PrintMonitorConfigBll();
    }
}
