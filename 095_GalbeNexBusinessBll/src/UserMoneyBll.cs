/*
 * Exposes one shared instance that checks, reads, adjusts and lists user prepaid balances by
 * calling data-layer singletons. IsValid checks the stored balance first, then a computed price
 * against the balance, then an optional per-category limit, and returns an integer state code.
 * Update and BatchUpdate resolve the target user and the operator, write the signed amount
 * together with a money-log record, and only after a successful write add an operation-log entry.
 * GetPageList copies filters into a data-layer query and maps each returned row to a DTO. Amounts
 * are divided by 100 before they are written into log descriptions.
 */
using GalbeNex.Business.DalModels;
using CSR.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Dal;
using System.Collections.Generic;
using System.Linq;
using HC = CSR.HttpClient;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 用户预付款 业务逻辑类
    /// </summary>
    public class UserMoneyBll : BaseBll
    {
        /// <summary>
        /// The constructor is private, so code outside the class reaches this logic only through
        /// this field.
        /// </summary>
        public static readonly UserMoneyBll Instance = new UserMoneyBll();

        #region Constructor
        /// <summary>
        /// 构造方法
        /// </summary>
        UserMoneyBll()
        {
        }
        #endregion

        #region 余额验证

        /// <summary>
        /// Returns a PrintWebState code instead of a bool. Checks run in this order: balance, price
        /// against balance, then the limit for the category named by vm.UserAmount.
        /// </summary>
        public int IsValid(PrintPageSizePriceModel vm)
        {

            PrintPageSizeModel pm = new PrintPageSizeModel();
            // A zero or negative balance is rejected before any price is computed.
            long balance = UserMoneyDal.Instance.Get(vm.UserId);
            if (balance <= 0)
            {
                return PrintWebState.UserNoMoney.GetValue();
            }

            pm.PrinterInfoId = vm.PrinterInfoId;
            pm.ColorType = vm.ColorType;
            pm.PageCount = vm.PageCount;
            pm.Copies = vm.Copies;

            // The value compared against both the balance and the limit is whatever
            // GetWebPrintUnitPrice returns for these four copied fields. For example, a balance of
            // 500 with a price of 600 returns UserNoMoney.
            long unitPrice = PriceInfoBll.Instance.GetWebPrintUnitPrice(pm);

            if (unitPrice > balance)
            {
                return PrintWebState.UserNoMoney.GetValue();
            }

            // Each category limit is nullable. A null limit means that category is not checked.
            UserAmountDalModel limit = UserAmountDal.Instance.Get(vm.UserId);

            // Only the branch matching vm.UserAmount is checked. The comparison is strictly
            // less-than: a PrintBlack limit of 400 with a price of 400 passes, while 399 returns
            // LimitExceeded.
            if (vm.UserAmount == UserAmountType.PrintBlack.GetValue())
            {
                if (limit.PrintBlack != null)
                {
                    if (limit.PrintBlack.Value < unitPrice)
                    {
                        return PrintWebState.LimitExceeded.GetValue();
                    }
                }
            }
            else if (vm.UserAmount == UserAmountType.PrintColor.GetValue())
            {
                if (limit.PrintColor != null)
                {
                    if (limit.PrintColor.Value < unitPrice)
                    {
                        return PrintWebState.LimitExceeded.GetValue();
                    }
                }

            }
            else if (vm.UserAmount == UserAmountType.CopyBlack.GetValue())
            {
                if (limit.CopyBlack != null)
                {
                    if (limit.CopyBlack.Value < unitPrice)
                    {
                        return PrintWebState.LimitExceeded.GetValue();
                    }
                }

            }
            else if (vm.UserAmount == UserAmountType.CopyColor.GetValue())
            {
                if (limit.CopyColor != null)
                {
                    if (limit.CopyColor.Value < unitPrice)
                    {
                        return PrintWebState.LimitExceeded.GetValue();
                    }
                }

            }
            else if (vm.UserAmount == UserAmountType.ScanCount.GetValue())
            {
                if (limit.ScanCount != null)
                {
                    if (limit.ScanCount.Value < unitPrice)
                    {
                        return PrintWebState.LimitExceeded.GetValue();
                    }
                }

            }

            // Reached when the price fits the matching limit, the limit is null, or UserAmount
            // matches none of the five categories.
            return PrintWebState.NoLimitExceeded.GetValue();
        }
        #endregion

        #region 获得用户预付款
        /// <summary>
        /// Returns the stored balance as held by the data layer, without any scaling.
        /// </summary>
        public long Get(int id)
        {
            return UserMoneyDal.Instance.Get(id);
        }
        #endregion

        #region 更新用户预付款

        /// <summary>
        /// Needs a positive UserId and a nonzero Money. Both the target user and the operator must
        /// resolve, otherwise nothing is written and the method returns false. The sign of Money
        /// selects AddMoney or ReduceMoney for the log.
        /// </summary>
        public bool Update(UserMoneyUpdateModel vm)
        {
            bool result = false;
            if (vm.UserId > 0 && vm.Money != 0)
            {
                UserInfoModel um = UserBll.Instance.Get(vm.UserId);
                UserInfoModel cm = UserBll.Instance.Get(vm.OperationUserId);
                if (um != null && cm != null)
                {
                    var log = new UserMoneyLogDalModel
                    {
                        Money = vm.Money,
                        AddMoneyType = vm.Money > 0 ? AddMoneyType.AddMoney.GetValue() : AddMoneyType.ReduceMoney.GetValue(),
                        User_Id = um.Id,
                        UserAccount = um.Account,
                        UserName = um.Name,
                        DepartmentId = um.DepartmentId,
                        DepartmentName = um.DepartmentName ?? string.Empty,

                        CreateUserId = cm.Id,
                        CreateUserAccount = cm.Account,
                        CreateUserName = cm.Name
                    };
                    long befmoney = Get(vm.UserId);
                    // The signed amount and the prepared log go to the data layer in one call. A
                    // positive affected count counts as success.
                    int addcount = UserMoneyDal.Instance.UpdateAddMoney(vm.UserId, vm.Money, log);
                    if (addcount > 0)
                    {
                        result = true;
                        // Re-reads the balance after the write and divides it with long division,
                        // so 12345 becomes 123.
                        long money = Get(vm.UserId) / 100;

                        string desc = string.Format("账号: {0}, 金额： {1}", um.Account, vm.Money / 100);


                        OperationLogType logtype = vm.Money > 0 ? OperationLogType.AddUserMoney : OperationLogType.SubtractUserMoney;

                        // The operation log records the operator, the add or subtract type, the
                        // description and the post-update balance divided by 100.
                        OperationLogBll.Instance.Add(vm.OperationUserId, logtype, desc, money, null);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Applies the same signed amount to each listed user in turn. It returns true if at least
        /// one user was updated. Users that cannot be resolved are skipped, and earlier updates
        /// stay in place whatever happens to later ones.
        /// </summary>
        public bool BatchUpdate(BatchUserMoneyUpdateModel vm)
        {
            bool result = false;

            // A null list is replaced with an empty one so the Count check below can run. The
            // method then returns false.
            if (vm.UserId == null)
            {
                vm.UserId = new List<int>();
            }
            if (vm.UserId.Count > 0 && vm.Money != 0)
            {
                foreach (int uid in vm.UserId)
                {
                    UserInfoModel um = UserBll.Instance.Get(uid);
                    // The operator is looked up again for every user. If the operator is missing,
                    // every iteration is skipped.
                    UserInfoModel cm = UserBll.Instance.Get(vm.OperationUserId);
                    if (um != null && cm != null)
                    {
                        var log = new UserMoneyLogDalModel
                        {
                            Money = vm.Money,
                            AddMoneyType = vm.Money > 0 ? AddMoneyType.AddMoney.GetValue() : AddMoneyType.ReduceMoney.GetValue(),
                            User_Id = um.Id,
                            UserAccount = um.Account,
                            UserName = um.Name,
                            DepartmentId = um.DepartmentId,
                            DepartmentName = um.DepartmentName ?? string.Empty,

                            CreateUserId = cm.Id,
                            CreateUserAccount = cm.Account,
                            CreateUserName = cm.Name
                        };
                        long befmoney = Get(uid);
                        int addcount = UserMoneyDal.Instance.UpdateAddMoney(uid, vm.Money, log);
                        if (addcount > 0)
                        {
                            result = true;

                            long money = Get(uid) / 100;
                            // Dividing by a float keeps the fraction in the description, so an
                            // amount of -250 is shown as -2.5.
                            float userconfig = 100;
                            string desc = string.Format("账号: {0}, 金额： {1}", um.Account, (vm.Money / userconfig));

                            OperationLogType logtype = vm.Money > 0 ? OperationLogType.AddUserMoney : OperationLogType.SubtractUserMoney;

                            OperationLogBll.Instance.Add(vm.OperationUserId, logtype, desc, money, null);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region 预付款列表


        /// <summary>
        /// Copies paging, ordering and text filters into the data-layer query and maps each result
        /// row to a UserMoneyModel.
        /// </summary>
        public PageDataModel<UserMoneyModel> GetPageList(UserPageDataParamModel paramModel)
        {
            List<int> departmentIds = new List<int>();
            UserPageParamDalModel param = new UserPageParamDalModel
            {
                PageIndex = paramModel.PageIndex,
                PageSize = paramModel.PageSize,
                OrderBy = paramModel.OrderBy,
                IsDesc = paramModel.IsDesc
            };

            // A null department filter is replaced with an empty list, because departmentIds is
            // never filled here.
            if (paramModel.DepartmentId == null)
            {
                param.DepartmentId = departmentIds;
            }
            else
            {
                param.DepartmentId = paramModel.DepartmentId;
            }

            param.Account = paramModel.Account;
            param.Name = paramModel.Name;
            param.CardNo = paramModel.CardNo;
            param.Email = paramModel.Email;
            param.Alias = paramModel.Alias;
            param.DepartmentName = paramModel.DepartmentName;

            PageDataDalModel<UserMoneyDalModel> queryResult = UserMoneyDal.Instance.GetPageList(param);
            PageDataModel<UserMoneyModel> result = new PageDataModel<UserMoneyModel>
            {
                PageIndex = queryResult.PageIndex,
                PageSize = queryResult.PageSize,
                TotalCount = queryResult.TotalCount,
                Data = queryResult.Data.Select(q => new UserMoneyModel
                {
                    Id = q.Id,
                    Account = q.Account,
                    Name = q.Name,
                    DepartmentId = q.DepartmentId,
                    DepartmentName = q.DepartmentName,
                    Money = q.Money
                }).ToList()

            };

            return result;
        }
        #endregion
    }
}
