/*
 * Handles the approval side of print documents. It finds which users may approve a requester's
 * documents and lets an approver hand approval to a delegate for a date range. It applies an
 * approve or refuse decision to a batch of documents and pages through the delegation log. The
 * approver lookup combines the license switch and the approval mode read through ApprovalConfigBll
 * with per-user delegation records. While a delegation is in force, the approver is swapped for
 * the delegate. Submit passes the batch to DocumentDal, then for each document may send it to
 * print, may mail the owner using ApprovalConfigBll templates, and writes an operation log.
 * Delegate changes are logged only when the data layer reports affected rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 审批处理
    /// </summary>
    public class ApprovalBll : BaseBll
    {
        /// <summary>
        /// The only instance. The private constructor runs once, when this field is initialised, so
        /// the AutoMapper maps below are registered before any caller can reach
        /// GetDelegateLogPageList.
        /// </summary>
        public static readonly ApprovalBll Instance = new ApprovalBll();

        private ApprovalBll()
        {
            // GetDelegateLogPageList needs both maps. This one turns the search parameters into
            // the data-layer shape, and the next one turns the returned rows back into models.
            // Without them MapTo has no map for these type pairs.
            AutoMapperMapper.CreateMapper<ApprovalDelegateLogPageParamModel, ApprovalDelegateLogPageParamDalModel>();

            AutoMapperMapper.CreateMapper<ApprovalDelegateLogDalModel, ApprovalDelegateLogModel>();
        }

        /// <summary>
        /// 查询当前用户委托人
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public ApprovalDelegateModel GetDelegateUser(int userId)
        {
            // Stays null unless both the delegation record and the delegate's user row exist, so
            // callers treat null as no usable delegation.
            ApprovalDelegateModel vm = null;

            var delegateDalModel = ApprovalDelegateDal.Instance.Get(userId);

            if (delegateDalModel != null)
            {
                // The delegate's account and name come from the user table, not the delegation
                // record. A delegation that points at a user id with no row yields null rather
                // than a half-filled model. The begin and end dates are copied as stored and not
                // checked here; GetApprovalUserList applies the date window.
                var userModel = UserDal.Instance.Get(delegateDalModel.DelegateUserId);
                if (userModel != null)
                {
                    vm = new ApprovalDelegateModel()
                    {
                        Id = delegateDalModel.Id,
                        UserId = delegateDalModel.UserId,
                        DelegateUserId = delegateDalModel.DelegateUserId,
                        BeginDate = delegateDalModel.BeginDate,
                        EndDate = delegateDalModel.EndDate,
                        DelegateUserAccount = userModel.Account,
                        DelegateUserName = userModel.Name,
                    };
                }
            }

            return vm;
        }

        /// <summary>
        /// 是否有被委托人
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public bool IsDelegateUser(int userId)
        {
            return ApprovalDelegateDal.Instance.IsDelegateUser(userId);
        }

        /// <summary>
        /// 获取审批用户列表
        /// </summary>
        /// <param name="userId">申请人编号</param>
        /// <returns></returns>
        public List<UserSelectModel> GetApprovalUserList(int userId)
        {
            // Stays null on every early exit and is turned into an empty list at the return.
            List<UserSelectModel> list = null;

            //加上授权控制
            if (LicenseBll.Instance.IsOpen(LicenseKey.ApprovalCheck))
            {
                var user = UserDal.Instance.Get(userId);
                if (user != null)
                {
                    // In UserApproval mode first-level admins are listed. Any other stored mode
                    // lists second-level admins, and the requester's department id is passed along
                    // to the lookup.
                    RoleType roleType = ApprovalConfigBll.Instance.GetMode() == ApprovalMode.UserApproval.GetValue() ? RoleType.FirstLevelAdmin : RoleType.SecondLevelAdmin;

                    // In second-level mode a requester without a department gets no approvers at
                    // all. In first-level mode the department may be null.
                    if (roleType == RoleType.FirstLevelAdmin || (roleType == RoleType.SecondLevelAdmin && user.DepartmentId.HasValue))
                    {
                        list = (
                                from q in UserDal.Instance.GetApprovalList(roleType.GetValue(), user.DepartmentId)
                                select new UserSelectModel()
                                {
                                    Id = q.Id,
                                    Account = q.Account,
                                    Name = q.Name,
                                }).ToList();

                        // Read once, so every approver in the list is compared against the same
                        // instant.
                        var dt = DateTime.Now; //当前时间
                        foreach (var i in list)
                        {
                            var delvm = GetDelegateUser(i.Id);
                            // Both bounds are inclusive. For example, a delegation from the 1st to
                            // the 10th checked on the 5th replaces this entry's Id, Account and
                            // Name with the delegate's. Checked on the 11th, the original approver
                            // stays. Two approvers delegating to the same person produce two
                            // identical entries.
                            if (delvm != null && delvm.BeginDate <= dt && delvm.EndDate >= dt)
                            {
                                //被委托人
                                i.Id = delvm.DelegateUserId;
                                i.Account = delvm.DelegateUserAccount;
                                i.Name = delvm.DelegateUserName;
                            }
                        }
                    }
                }

            }

            // Callers always get a list. It is empty when the license is off, the requester is
            // unknown, or no department is set in second-level mode.
            return list ?? new List<UserSelectModel>(0);
        }

        /// <summary>
        /// 委托审批者
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public int AddDelegateUser(ApprovalDelegateModel vm)
        {
            int result = 0;

            if (vm != null)
            {
                //更新被委托人
                var user = UserDal.Instance.Get(vm.DelegateUserId);
                // If the delegate id has no user row, result stays 0 and nothing is saved or
                // logged.
                if (user != null)
                {
                    var dalmodel = new ApprovalDelegateDalModel()
                    {
                        UserId = vm.UserId,
                        DelegateUserId = vm.DelegateUserId,
                        BeginDate = vm.BeginDate,
                        EndDate = vm.EndDate
                    };
                    // The model carries only the two user ids and the dates, no Id. A positive
                    // count from AddOrUpdate is treated as success and is what triggers the log
                    // entry.
                    result = ApprovalDelegateDal.Instance.AddOrUpdate(dalmodel);
                    if (result > 0)
                    {
                        // The dates are written as yyyy-MM-dd, so any time of day is dropped from
                        // the description. The saved model itself is also handed to the log.
                        var description = string.Format("添加委托人：{0}({1}), 开始时间：{2:yyyy-MM-dd}, 结束时间:{3:yyyy-MM-dd}", user.Name, user.Account, vm.BeginDate, vm.EndDate);
                        //记录操作日志
                        OperationLogBll.Instance.Add(vm.UserId, OperationLogType.ApprovalDelegate, description, null, dalmodel);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 取消委托
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public int DeleteDelegateUser(int userId)
        {
            int result = 0;

            // Ids of 0 or below return 0 without calling the data layer.
            if (userId > 0)
            {
                // The delegation is removed by the delegating user's id. The "cancel delegation"
                // log entry is written only when rows were affected.
                result = ApprovalDelegateDal.Instance.Delete(userId);
                if (result > 0)
                {
                    //记录操作日志
                    OperationLogBll.Instance.Add(userId, OperationLogType.ApprovalDelegate, "取消委托", null, null);
                }
            }

            return result;
        }

        /// <summary>
        /// 提交 
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public int Submit(ApprovalDocument vm)
        {
            //转换为dalmodel（数据库模型）
            var docDalModelList = new List<DocumentDalModel>(vm.DocIdList.Count);
            // Only Id is set here. Every field the loop below reads (status, print service,
            // printer, owner, approval user, name, number) is taken from these same objects after
            // Approval has run with them.
            vm.DocIdList.ForEach(q =>
            {
                docDalModelList.Add(new DocumentDalModel()
                {
                    Id = q
                });
            });

            // vm.Status is cast directly to ApprovalStatus. The same int is compared with Approved
            // later to pick the mail. A result of 0 or less skips printing, mail and logging for
            // the whole batch.
            var result = DocumentDal.Instance.Approval(docDalModelList, (ApprovalStatus)vm.Status);
            if (result > 0)
            {
                // Read once per batch, not once per document.
                var isrem = ApprovalConfigBll.Instance.GetMailRemind(); //是否发邮件提醒

                // Caches each owner's email by user id, including null for missing users or empty
                // addresses, so repeated owners cost one lookup. For example, three documents from
                // user 7 do one UserDal.Get and two cache hits.
                Dictionary<int, string> dicuser = new Dictionary<int, string>();
                docDalModelList.ForEach(m =>
                    {
                        // Printing follows each document's own DocumentStatus, while the mail
                        // wording follows the batch vm.Status. SendPrint runs only when both a
                        // print service and a printer are set.
                        if (m.DocumentStatus == DocumentStatus.ApprovalPermission.GetValue()) //审批通过
                        {
                            if (m.PrintServiceId != null)
                            {
                                if (m.PrinterInfoId != null) //发送打印
                                {
                                    DocumentBll.Instance.SendPrint(m);
                                }
                            }
                        }
                        if (isrem) //是否发邮件提醒
                        {
                            string email = null;
                            // A cached null still counts as found, so a user without an email is
                            // not looked up again.
                            if (!dicuser.TryGetValue(m.UserId, out email))
                            {
                                var user = UserDal.Instance.Get(m.UserId);
                                email = user != null ? user.Email : null;
                                dicuser[m.UserId] = email;
                            }
                            if (!string.IsNullOrEmpty(email))
                            {
                                // Any status other than Approved gets the refusal mail.
                                if (vm.Status == ApprovalStatus.Approved.GetValue()) //审批通过
                                {
                                    var body = ApprovalConfigBll.Instance.GetFormatApplySucceedMailBody(m);
                                    SendEmailBll.Instance.SendAsync(email, "系统", "审批通过", body, null);
                                }
                                else  //审批拒绝
                                {
                                    var body = ApprovalConfigBll.Instance.GetFormatApplyRefusalMailBody(m);
                                    SendEmailBll.Instance.SendAsync(email, "系统", "审批拒绝", body, null);
                                }
                            }
                        }

                        // The format indices are out of order: {0} is DocNo, {2} is Name and {1}
                        // is the Chinese status text, so the line reads number, name, then status.
                        // The entry is logged under the document's approval user, not its owner.
                        var description = string.Format("文档编号：{0}, 名称： {2}, 状态：{1}", m.DocNo, ((ApprovalStatus)vm.Status).GetText("zh"), m.Name);
                        //操作日志
                        OperationLogBll.Instance.Add(m.ApprovalUserId.Value, OperationLogType.PrintJobLog, description, null, null);
                    });
            }

            return result;
        }

        /// <summary>
        /// 委托者日志列表
        /// </summary>
        /// <param name="vm">代理人日志搜索参数</param>
        /// <returns></returns>
        public PageDataModel<ApprovalDelegateLogModel> GetDelegateLogPageList(ApprovalDelegateLogPageParamModel vm)
        {
            //实例化PageDataModel列表对象
            PageDataModel<ApprovalDelegateLogModel> model = new PageDataModel<ApprovalDelegateLogModel>();

            //将搜索参数ViewModel转ModelDal查询
            //将ViewModel转为Dal，此处用AutoMapper
            ApprovalDelegateLogPageParamDalModel dalParam = AutoMapperMapper.MapTo<ApprovalDelegateLogPageParamDalModel>(vm);

            //获取代理人日志的数据库分页列表数据
            PageDataDalModel<ApprovalDelegateLogDalModel> dal = ApprovalDelegateLogDal.Instance.GetPageList(dalParam);

            //给列表对象赋值
            model.PageIndex = dal.PageIndex;
            model.PageSize = dal.PageSize;
            model.TotalCount = dal.TotalCount;
            // The paging numbers are copied from the data-layer result rather than from the
            // request. The rows go through the map registered in the constructor.
            model.Data = AutoMapperMapper.MapTo<List<ApprovalDelegateLogModel>>(dal.Data);

            return model;
        }
    }
}
