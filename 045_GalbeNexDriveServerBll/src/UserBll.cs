/*
 * Wraps the business server's user-related endpoints. Each method builds its URL with
 * ConfigUtils.GetBusinessUrl and calls an encrypted BaseBll.Get overload that returns the reply's
 * Data. When no reply arrives, a number or bool therefore reads as 0 or false and a list as null,
 * except where a method substitutes an empty list. The constructor registers the AutoMapper
 * mappings that GetUserKeyWordStrategy uses, and a shared Instance is exposed for callers.
 */
using System.Collections.Generic;
using GalbeNex.DriveServer.Common;
using Galbenex.DriveServer.Common;
using GalbeNex.DriveServer.ViewModels;
using Galbenex.DriveServer.ViewModels;
using GalbeNex.Business.DTO;

namespace GalbeNex.DriveServer.Bll
{
    //业务层用户逻辑
    public class UserBll : BaseBll
    {
        /// <summary>
        /// Building this instance runs the constructor, which registers the mappings.
        /// </summary>
        public static readonly UserBll Instance = new UserBll();

        /// <summary>
        /// Registers the DTO-to-view-model mappings that AutoMapperMapper.MapTo relies on in
        /// GetUserKeyWordStrategy.
        /// </summary>
        public UserBll()
        {
            AutoMapperMapper.CreateMapper<KeywordInfoDto, KeywordInfoViewModel>();
            AutoMapperMapper.CreateMapper<KeywordStrategyDto, KeywordStrategyViewModel>();
            AutoMapperMapper.CreateMapper<KeywordStrategyDto, KeywordStrategyViewModel>();
        }
        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public UserInfoModel UserLogin(LoginViewModel vm)
        {
            // Only account, password and domain are sent; the whole payload is encrypted by the
            // Get overload used below.
            LoginParamModel jsonparam = new LoginParamModel()
            {
                Account = vm.Account,
                Password = vm.Password,
                DomainId = vm.DomainId
            };
            return Get<UserInfoModel>(ConfigUtils.GetBusinessUrl("UserLogin"), jsonparam);
        }

        /// <summary>
        /// 微信APP扫码用户登录
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public UserInfoModel UserLoginAlias(LoginViewModel vm)
        {
            // Same payload as UserLogin, posted to the UserLoginAlias endpoint instead.
            LoginParamModel jsonparam = new LoginParamModel()
            {
                Account = vm.Account,
                Password = vm.Password,
                DomainId = vm.DomainId
            };
            return Get<UserInfoModel>(ConfigUtils.GetBusinessUrl("UserLoginAlias"), jsonparam);
        }

        /// <summary>
        /// 第三方登录
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public LoginInfoModel LoginOther(LoginAuthModel obj)
        {
            return Get<LoginInfoModel>(ConfigUtils.GetBusinessUrl("LoginOther"), obj);
        }


        /// <summary>
        /// 获取余额
        /// </summary>
        /// <returns></returns>
        public double GetUserMoney(int UserId)
        {
            // The bare user id is the payload; a failed call returns 0, the same value as an empty
            // balance.
            return Get<double>(ConfigUtils.GetBusinessUrl("GetUserMoney"), UserId);
        }

        /// <summary>
        /// 获取余额
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public UserAmountModel GetUserAmount(int UserId)
        {
            return Get<UserAmountModel>(ConfigUtils.GetBusinessUrl("GetUserAmount"), UserId);
        }

        /// <summary>
        /// 获取是否需要输入账号密码
        /// </summary>
        /// <returns></returns>
        public bool GetAccountAuth()
        {
            // Sends a null payload; a failed call reads as false.
            return Get<bool>(ConfigUtils.GetBusinessUrl("GetAccountAuth"), null);
        }

        /// <summary>
        /// 获取密码验证方式
        /// </summary>
        /// <returns></returns>
        public int GetAuthMethod()
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetAuthMethod"), null);
        }

        /// <summary>
        /// 获取是否开启
        /// </summary>
        /// <returns></returns>
        public int GetIsOpen()
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetIsOpen"), null);
        }

        /// <summary>
        /// 获取试用策略
        /// </summary>
        /// <returns></returns>
        public List<KeyValueModel> GetLicense()
        {
            return Get<List<KeyValueModel>>(ConfigUtils.GetBusinessUrl("GetLicense"), null);
        }

        /// <summary>
        /// 获取域列表
        /// </summary>
        /// <returns></returns>
        public List<IdNameModel> GetDomainList()
        {
            // A failed call becomes an empty list, and an entry with Id 0 named "local" is always
            // inserted first. For example, a reply of [{1, "corp"}] becomes [{0, "local"}, {1,
            // "corp"}], and a failed call becomes just [{0, "local"}].
            var result = Get<List<IdNameModel>>(ConfigUtils.GetBusinessUrl("GetDomainList"), null) ?? new List<IdNameModel>();
            result.Insert(0, new IdNameModel
            {
                Id = 0,
                Name = "local"
            });
            return result;
        }

        /// <summary>
        /// 获取打印审批人列表
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<IdNameModel> GetApprovalUserList(int userId)
        {
            // A null reply becomes an empty list, so callers can iterate without a null check.
            return Get<List<IdNameModel>>(ConfigUtils.GetBusinessUrl("GetApprovalUserList"), userId) ?? new List<IdNameModel>(0);
        }

        /// <summary>
        /// 获取打印权限
        /// </summary>
        /// <returns></returns>
        public int GetPrintAuth(int UserId)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetPrintAuth"), UserId);
        }

        /// <summary>
        /// 获取彩打权限
        /// </summary>
        /// <returns></returns>
        public int GetColorAuth(int UserId)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetColorAuth"), UserId);
        }

        /// <summary>
        /// 获取项目列表
        /// </summary>
        /// <returns></returns>
        public List<IdNameModel> GetProject(int UserId)
        {
            // Unlike the approver list, a null reply is passed through to the caller unchanged.
            return Get<List<IdNameModel>>(ConfigUtils.GetBusinessUrl("GetProject"), UserId);
        }

        /// <summary>
        /// 根据用户信息 计费类型 纸张类型计算单价
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public long GetUnitPrice(PrintPageSizeModel obj)
        {
            // Returns 0 when no reply arrives, which is indistinguishable from a zero price.
            return Get<long>(ConfigUtils.GetBusinessUrl("GetUnitPrice"), obj);
        }

        /// <summary>
        /// 获取打印输出方式
        /// </summary>
        /// <returns></returns>
        public int GetPrintOutputType() 
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetPrintOutputType"), null);
        }
        /// <summary>
        /// 获取打印方式列表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public List<ServiceInfoModel> GetPrintService(UserPrintServiceParamModel obj)
        {
            return Get<List<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetPrintService"), obj);
        }

        /// <summary>
        /// 获取打印机列表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public List<IdNameModel> GetPrinterList(GetUserPrinterParamModel obj)
        {
            return Get<List<IdNameModel>>(ConfigUtils.GetBusinessUrl("GetPrinterList"), obj);
        }

        /// <summary>
        /// 获取单据号
        /// </summary>
        /// <returns></returns>
        public string CreateDocNo()
        {
            return Get<string>(ConfigUtils.GetBusinessUrl("CreateDocNo"), null);
        }

        /// <summary>
        /// 提交任务
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string DocumentSubmit(DocumentSubmitModel obj)
        {
            // Returns the reply's Data string, or null when no reply arrives.
            return Get<string>(ConfigUtils.GetBusinessUrl("DocumentSubmit"), obj);
        }
        public void SubmitPrintResult(PrintResultDto dto)
        {
            // Uses the void overload, so success or failure is only logged and never reported to
            // the caller.
            Get(ConfigUtils.GetBusinessUrl("PrintResultAdd"), dto);
        }

        public List<KeywordInfoViewModel> GetKeywordInfoModels(int userId)
        {
           // Fields are copied by hand rather than through the registered mapping; a null reply
           // gives an empty list instead of null.
           var pointGoalDayDetailDtos =  Get<List<KeywordInfoDto>>(ConfigUtils.GetBusinessUrl("GetUserKeyWord"),
                userId);
            List<KeywordInfoViewModel> result = new List<KeywordInfoViewModel>();
            if (pointGoalDayDetailDtos != null)
            {
                foreach (var dto in pointGoalDayDetailDtos)
                {
                    result.Add(new KeywordInfoViewModel
                    {
                        Count = dto.Count,
                        Department_Id = dto.Department_Id,
                        Id = dto.Id,
                        KeyInfo_1 = dto.KeyInfo_1,
                        KeyInfo_2 = dto.KeyInfo_2,
                        KeyInfo_3 = dto.KeyInfo_3,
                        Priority = dto.Priority
                    });
                }
            }

            return result;
        }

        public KeywordStrategyViewModel GetUserKeyWordStrategy(int userId)
        {
            // Fetches the strategy DTO and converts it with the mapping registered in the
            // constructor; the DTO is null when the call fails.
            return
                AutoMapperMapper.MapTo<KeywordStrategyViewModel>(
                    Get<KeywordStrategyDto>(ConfigUtils.GetBusinessUrl("GetUserKeyWordStrategy"), userId));


        }

        /// <summary>
        /// 启用文本作业审批
        /// </summary>
        /// <returns></returns>
        public bool GetIsApplyText()
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("GetIsApplyText"), null);
        }

        public bool GetPwdComplex()
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("GetPwdComplex"), null);
        }

        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="upm"></param>
        /// <returns></returns>
        public bool UpdatePassword(UserPasswordModel upm)
        {
            // Returns false both when no reply arrives and when the server's Data is false, so
            // callers cannot tell the two apart.
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdatePassword"), upm);
        }
    }
}
