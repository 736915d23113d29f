/*
 * Reads and saves the alert mailbox addresses of a print service through the shared Instance
 * singleton. Add records an operation log entry with the addresses before and after each update
 * that changes stored rows.
 */
using System.Collections.Generic;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;


namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 监控邮件设置
    /// </summary>
    public class PrintMonitorEmailBll : BaseBll
    {
        /// <summary>
        /// Private so that callers go through the static Instance.
        /// </summary>
        private PrintMonitorEmailBll() { }
        /// <summary>
        ///  通过打印服务Id获取打印服务报警邮箱
        /// </summary>
        /// <param name="PrintService_Id"></param>
        /// <returns></returns>
        public List<string> Get(int PrintService_Id)
        {
            List<string > vm = null;
            // Returns the DAL list unchanged, or null when the DAL gives null.
            vm = PrintMonitorEmailDal.Instance.Get(PrintService_Id);
            if (vm != null)
            {
                return vm;
            }
            return null;
        }
        
        /// <summary>
        /// 设置警报邮箱参数添加或者修改
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public int Add(PrintMonitorEmailAddModel vm)
        {
            var result = 0;

            //日志
            var OldHaveEmail = new List<string>();
            var NewHaveEmail = new List<string>();
            // Taken before the update so the log can compare the old and new addresses.
            OldHaveEmail = PrintMonitorEmailDal.Instance.Get(vm.PrintService_Id);

            var PrintMonitorEmailAddVm = new PrintMonitorEmailAddDal { 
                Email=vm.Email,
                PrintService_Id=vm.PrintService_Id                
            };
            // Returns 1 when the DAL update reports any affected row, otherwise 0 with no log
            // entry; for service id 7 the log title reads 打印服务: 7.
            if (PrintMonitorEmailDal.Instance.Update(PrintMonitorEmailAddVm) > 0)
            {
                result = 1;
                //日志

                NewHaveEmail = Get(vm.PrintService_Id);
                var Title = string.Format("打印服务: {0}", PrintMonitorEmailAddVm.PrintService_Id);
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdatePrintMonitorEmail, Title, OldHaveEmail??null, NewHaveEmail??null);

            }
            return result;
        }
        /// <summary>
        /// 设置警报邮箱实例
        /// </summary>
        public static readonly PrintMonitorEmailBll Instance = new PrintMonitorEmailBll();
    }
}
