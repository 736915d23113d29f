/*
 * Works out which web modules a role or user may see, and saves a role's module set. Get reads the
 * role's module ids from RoleWebModuleDal, then strips every id whose feature the client license
 * does not allow. It checks both the LicenseBll.GetInfo flags and the LicenseBll.GetLicense
 * key/value list. GetByUser resolves the user's role through UserBll, builds on Get, and adds the
 * approval entry for delegates that ApprovalBll reports. Add replaces a role's module set, refuses
 * missing or system roles via RoleBll, and logs the set before and after the change.
 */
using System.Collections.Generic;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Bll
{
    public class RoleWebModuleBll : BaseBll
    {
        #region ==构造函数==

        /// <summary>
        /// Private constructor; callers use Instance.
        /// </summary>
        private RoleWebModuleBll()
        { }

        public static readonly RoleWebModuleBll Instance = new RoleWebModuleBll();

        #endregion

        #region ==公共方法==


        #region 获取角色对应的web模块

        /// <summary>
        /// 获取角色对应的web模块
        /// </summary>
        /// <param name="roleId">角色编号</param>
        /// <returns>web模块编号</returns>
        public List<int> Get(int roleId)
        {
            // The list from the DAL is pruned in place below. Each Remove drops only the first
            // matching id and does nothing when the id is absent.
            List<int> res = RoleWebModuleDal.Instance.Get(roleId);

            #region 客户端许可过滤菜单

            // Both license sources are read once and used by every check below.
            LicenceModel licenceModel = LicenseBll.Instance.GetInfo();
            List<KeyValueModel> kvList = LicenseBll.Instance.GetLicense();

            #region 根据客户端许可过滤菜单

            //高级搜索
            KeyValueModel ftsDic = kvList.Find(q => q.Key == LicenseKey.AdDomain.ToString());
            // A feature's modules are kept only when three things hold: the flag on the licence
            // model is true, the matching key exists in the key/value list, and its value is not
            // "0". If any one fails, the listed ids are removed.
            if (!licenceModel.AdDomain || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.AdvanceSearch));
            }

            //印量统计
            ftsDic = kvList.Find(q => q.Key == LicenseKey.Amount.ToString());
            if (!licenceModel.Amount || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.AmountStatisticsSearch));   // 印量统计
                res.Remove((int)(WebModuleDataAuthType.UserAmountStatisticsSearch));   // 用户印量统计
                res.Remove((int)(WebModuleDataAuthType.GroupAmountStatisticsSearch));   // 用户组印量统计
                res.Remove((int)(WebModuleDataAuthType.PrinAmountStatisticsSearch));   // 打印机印量统计
            }

            //收费管理
            ftsDic = kvList.Find(q => q.Key == LicenseKey.Charge.ToString());
            // For example, Charge true on the licence model but a Charge entry with value "0"
            // still removes all six modules here. ProjectManage, ProjectTypeManage and CostRecord
            // are also removed by the Project and Quota checks below, so each survives only when
            // both of its features pass.
            if (!licenceModel.Charge || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.ChargeManage));   // 收费管理
                res.Remove((int)(WebModuleDataAuthType.CostRecord));   // 账单明细
                res.Remove((int)(WebModuleDataAuthType.PrintCostSearch));   // 打印费用查询
                res.Remove((int)(WebModuleDataAuthType.PrintCostSummary));   // 打印费用汇总
                res.Remove((int)(WebModuleDataAuthType.ProjectManage));  // 项目管理
                res.Remove((int)(WebModuleDataAuthType.ProjectTypeManage));  // 项目类型管理
            }

            //全文搜索
            ftsDic = kvList.Find(q => q.Key == LicenseKey.FullTextSearch.ToString());
            if (!licenceModel.FullTextSearch || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.FullTextSearch));   // 全文搜索
            }

            //办公套件
            ftsDic = kvList.Find(q => q.Key == LicenseKey.OfficeCopy.ToString());
            if (!licenceModel.OfficeCopy || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.OfficeCopyManage));   // 文档复印申请
                res.Remove((int)(WebModuleDataAuthType.Capture));   // 文档扫描
            }

            //打印机监控
            ftsDic = kvList.Find(q => q.Key == LicenseKey.PrinterMonitor.ToString());
            if (!licenceModel.PrinterMonitor || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.PrintSearch));   // 打印查询
                res.Remove((int)(WebModuleDataAuthType.UserPrintSearch));   // 用户打印
            }

            //项目统计
            ftsDic = kvList.Find(q => q.Key == LicenseKey.Project.ToString());
            if (!licenceModel.Project || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.ProjectManage));   // 项目管理
                res.Remove((int)(WebModuleDataAuthType.ProjectTypeManage));   // 项目类型管理
            }

            //打印配额
            ftsDic = kvList.Find(q => q.Key == LicenseKey.Quota.ToString());
            if (!licenceModel.Quota || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.Budget));   // 预算
                res.Remove((int)(WebModuleDataAuthType.CostRecord));   //账单明细
            }

            //刷卡管理
            ftsDic = kvList.Find(q => q.Key == LicenseKey.SwipingCard.ToString());
            if (!licenceModel.SwipingCard || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.CardManage));   // 刷卡管理
            }

            //文字水印
            ftsDic = kvList.Find(q => q.Key == LicenseKey.Watermark.ToString());
            if (!licenceModel.Watermark || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.PolicyWatermark));   // 策略文字水印
                res.Remove((int)(WebModuleDataAuthType.JobWatermark));   // 作业文字水印
                res.Remove((int)(WebModuleDataAuthType.TemplateManage));   // 模板管理
            }

            //关键字过滤
            ftsDic = kvList.Find(q => q.Key == LicenseKey.KeyWordFilter.ToString());
            if (!licenceModel.KeyWordFilter || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.KeyWord));   // 关键字审计
            }

            //审批
            ftsDic = kvList.Find(q => q.Key == LicenseKey.PrintApproval.ToString());
            if (!licenceModel.PrintApproval || ftsDic == null || ftsDic.Value == "0")
            {
                res.Remove((int)(WebModuleDataAuthType.ApprovalOperation));   // 审批操作
                res.Remove((int)(WebModuleDataAuthType.ApprovalManage));   // 审批管理
            }

            //企业版模块过滤
            if (licenceModel.AuthVersion == "标准版")
            {
                // Runs only when AuthVersion equals the standard-edition text exactly; any other
                // value, including null, keeps these four modules.
                res.Remove((int)(WebModuleDataAuthType.SafetyMonitorManage));   // 安全监控
                res.Remove((int)(WebModuleDataAuthType.PolicyTrigger));   // 策略监控
                res.Remove((int)(WebModuleDataAuthType.SafeMailBoxSettings));   // 邮箱设置
                res.Remove((int)(WebModuleDataAuthType.FileExportSearch));   // 文件输出审计
            }

            #endregion

            #endregion

            return res;
        }

        #endregion

        #region 获取用户对应web模块

        /// <summary>
        /// 获取用户对应web模块
        /// </summary>
        /// <param name="userId">用户编号</param>
        /// <returns>web模块编号</returns>
        public List<int> GetByUser(int userId)
        {
            // The user must exist, because its RoleId is read without a null check.
            UserInfoModel userModel = UserBll.Instance.Get(userId);
            bool isDelegateUser = ApprovalBll.Instance.IsDelegateUser(userId);

            // The role's module ids come back already license-filtered.
            List<int> res = Get(userModel.RoleId);

            //只有代理人才显示审批操作菜单
            if (isDelegateUser)
            {
                // This id is added after the license filtering in Get, so a delegate gets the
                // approval operation entry even when the PrintApproval check removed it.
                res.Add((int)WebModuleDataAuthType.ApprovalOperation);
            }

            return res;
        }

        #endregion

        #region 编辑角色对应web模块

        /// <summary>
        /// 编辑角色对应web模块
        /// </summary>
        /// <param name="vm">对应web模块添加视图模型</param>
        /// <returns>是否添加成功</returns>
        public bool Add(RoleWebModuleAddModel vm)
        {
            bool result = true;  //不允许存在重复项，删除现有的所有项目后作为事务重新添加
            List<int> o_webModuleIdList = new List<int>();
            List<int> c_webModuleIdList = new List<int>();
            // The current ids are read straight from the DAL before the update, without license
            // filtering, and become the before state for the log.
            o_webModuleIdList = RoleWebModuleDal.Instance.Get(vm.RoleId);
            RoleInfoModel roleInfo = RoleBll.Instance.Get(vm.RoleId);

            // A missing role or a system role returns false before anything is written.
            if (roleInfo == null || roleInfo.IsSystem == (int)IsSystem.是) //系统默认的，不能编辑权限
            {
                return false;
            }

            // The whole submitted id list goes to the DAL in one update call, together with the
            // operator id.
            RoleWebModuleAddDal dalModel = new RoleWebModuleAddDal
            {
                RoleId = vm.RoleId,
                WebModuleIdList = vm.WebModuleIdList,

                OperationUserId = vm.OperationUserId,
            };

            int r = RoleWebModuleDal.Instance.Update(dalModel);
            if (r > 0)
            {
                // The after state is read back through Get, so it is the license-filtered list,
                // unlike the before state.
                c_webModuleIdList = Get(vm.RoleId);

                // The remark is the role name followed by the Chinese text of its role type in
                // parentheses.
                string remark = string.Format("{0}({1})",roleInfo.Name, ((RoleType)roleInfo.RoleType).GetText("zh"));
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdateRoleWebModule, remark, o_webModuleIdList == null ? null : o_webModuleIdList, c_webModuleIdList);
                
            }

            return result;
        }

        #endregion

        #endregion
    }
}
