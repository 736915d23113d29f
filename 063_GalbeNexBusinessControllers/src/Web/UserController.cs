/*
 * Serves user-account operations: login by credentials or token, lookup, add, update, delete,
 * paging, card numbers, existence checks, logout logging and password reset. Most actions read a
 * payload through GetData, screen it with null, range or ModelState checks, and call the UserBll
 * singleton. Failures come back as Error, carrying a fixed text, an empty one, or a message set by
 * an out parameter of the business call. Password recovery spans two actions. ForgetPwdSendEmail
 * creates a token, passing a time one day ahead, and returns it with the user's email.
 * ResetPassword takes a key/value pair and lets UserBll check and apply it.
 */
using System.Collections.Generic;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class UserController : EncryptController
    {
        /// <summary>
        /// 登录
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Login()
        {
            var data = GetData<LoginParamModel>();
            // Invalid input and a null login result produce the same fixed
            // wrong-account-or-password message.
            if (data != null && ModelState.IsValid<LoginParamModel>(data))
            {
                var result = UserBll.Instance.Login(data);
                if (result != null)
                {
                    return OK(result);
                }
            }

            return Error("账号或密码错误！");
        }

        [HttpPost]
        public ActionResult TokenLogin()
        {
            // The token arrives as a bare string. It goes to a Login overload that takes it in
            // place of the credential model.
            var token = GetData<string>();
            if (!string.IsNullOrEmpty(token))
            {
                var result = UserBll.Instance.Login(token);
                if (result != null)
                {
                    return OK(result);
                }
            }

            return Error("token错误！");
        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            var id = GetData<int>();
            // Only positive ids reach UserBll.Get. An id of 0 or below, or a user that is not
            // found, yields Error.
            if (id > 0)
            {
                var result = UserBll.Instance.Get(id);
                if (result != null)
                {
                    return OK(result);
                }
            }

            return Error();
        }

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Add()
        {
            var data = GetData<UserAddModel>();
            // msg starts empty, so Error(msg) has a defined value when validation fails before Add
            // runs. When Add runs and returns false, msg holds whatever Add wrote to it.
            string msg = string.Empty;
            // Besides model validation, Account must be non-empty here.
            if (data != null && ModelState.IsValid<UserAddModel>(data) && !string.IsNullOrEmpty(data.Account))
            {
                var result = UserBll.Instance.Add(data, out msg);
                if (result)
                {
                    return OK(result);
                }
            }
            return Error(msg);
        }

        /// <summary>
        /// 批量增加用户
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult BatchAdd()
        {
            var datas = GetData<List<UserAddModel>>();
            if (datas != null)
            {
                // The list is checked only for null. Each entry is handed to BatchAdd as received,
                // and its result is returned under OK.
                var result = UserBll.Instance.BatchAdd(datas);
                return OK(result);
            }
            return Error();
        }


        /// <summary>
        /// 更新用户信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Update()
        {
            var data = GetData<UserAddModel>();
            string msg = string.Empty;
            // Update does not repeat the Account check that Add applies, and it treats a null
            // result, not false, as failure.
            if (data != null && ModelState.IsValid<UserAddModel>(data))
            {
                var result = UserBll.Instance.Update(data, out msg);
                if (result != null)
                {
                    return OK(result);
                }
            }

            return Error(msg);
        }

        /// <summary>
        /// 批量更新用户信息
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult BatchUpdate()
        {
            var data = GetData<BatchUserUpdateModel>();
            if (data != null && ModelState.IsValid<BatchUserUpdateModel>(data))
            {
                var result = UserBll.Instance.BatchUpdate(data);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdatePassword()
        {
            var data = GetData<UserPasswordModel>();
            // Every call to UpdatePassword returns through OK. So message is still null whenever
            // control reaches the check below, and the fixed default text is what Error carries.
            string message = null;
            if (data != null && ModelState.IsValid<UserPasswordModel>(data))
            {
                var result = UserBll.Instance.UpdatePassword(data, out message);
                // The result goes back under OK even if it signals failure, with the business
                // layer's message attached.
                return OK(result, message);
            }

            if (string.IsNullOrEmpty(message))
            {
                message = "修改密码失败！";
            }

            return Error(message);
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Delete()
        {
            var data = GetData<UserDeleteModel>();
            if (data != null && ModelState.IsValid<UserDeleteModel>(data))
            {
                var result = UserBll.Instance.Delete(data);
                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult BatchDelete()
        {
            var data = GetData<UserBatchDeleteModel>();
            if (data != null && ModelState.IsValid<UserBatchDeleteModel>(data))
            {
                var result = UserBll.Instance.BatchDelete(data);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 用户分页查询
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var data = GetData<UserPageDataParamModel>();
            if (data != null && ModelState.IsValid<UserPageDataParamModel>(data))
            {
                var result = UserBll.Instance.GetPageList(data);
                if (result != null)
                {
                    return OK(result);
                }
            }

            return Error();
        }

        [HttpPost]
        public ActionResult GetSelectList()
        {
            // A null department id is accepted and passed on as is.
            var departmentId = GetData<int?>();
            var result = UserBll.Instance.GetSelectList(departmentId);
            return OK(result);
        }

        [License]
        [HttpPost]
        public ActionResult AddCardNo()
        {
            var data = GetData<UserCardModel>();
            if (data != null && ModelState.IsValid<UserCardModel>(data))
            {
                var result = UserBll.Instance.AddCardNo(data);
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();

        }

        [HttpPost]
        public ActionResult ExistAccounts()
        {
            var data = GetData<string>();
            // Whitespace-only input counts as missing here, unlike the IsNullOrEmpty checks used
            // for the login token.
            if (!string.IsNullOrWhiteSpace(data))
            {
                var result = UserBll.Instance.ExistAccounts(data);
                return OK(result);
            }
            return Error();
        }

        [HttpPost]
        public ActionResult ExistAddEmail()
        {
            var data = GetData<string>();
            if (!string.IsNullOrWhiteSpace(data))
            {
                var result = UserBll.Instance.ExistEmail(data);
                return OK(result);
            }
            return Error();
        }

        [HttpPost]
        public ActionResult ExistUpdateEmail()
        {
            var data = GetData<UserExistEamilModel>();
            // Only the Email field is required here. The model is not run through ModelState
            // validation.
            if (data != null && !string.IsNullOrWhiteSpace(data.Email))
            {
                var result = UserBll.Instance.ExistUpdateEmail(data);
                return OK(result);
            }
            return Error();
        }
        [HttpPost]
        public ActionResult GetRoleByUID()
        {
            // The request uses CardMachineDeleteModel, and only its Id and OperationUserId are
            // read.
            var data = GetData<CardMachineDeleteModel>();
            if (data != null && ModelState.IsValid<CardMachineDeleteModel>(data))
            {
                var result = UserBll.Instance.GetRoleByUID(data.Id, data.OperationUserId);
                return OK(result);
            }
            return Error();
        }

        [HttpPost]
        public ActionResult AddLogoutLog()
        {
            var userId = GetData<int>();
            // Only a positive user id is logged; 0 or below yields Error.
            if(userId > 0)
            {
                var result = UserBll.Instance.AddLogoutLog(userId);
                return OK(result);
            }
            return Error();
        }
        /// <summary>
        /// 忘记密码发送邮箱
        /// </summary>
        /// <returns></returns>
        public ActionResult ForgetPwdSendEmail()
        {
            // 检查账号是否存在
            var account = GetData<string>();   
            // A user that is not found and a user with an empty Email produce different error
            // messages.
            var userInfo = UserBll.Instance.GetUserInfoByAccount(account);
            if (userInfo == null)
            {
                return Error("非常抱歉，账号输入有误");
            }
            if (string.IsNullOrEmpty(userInfo.Email))
            {
                return Error("非常抱歉，您的邮箱为空，无法收到找回密码的邮件");
            }

            // The token is created with a time one day after now. The response pairs it as Key
            // with the user's email as Value.
            string token = UserBll.Instance.CreateRetrievePwdToken(account, System.DateTime.Now.AddDays(1));
            var data = new KeyValueModel
            {
                Key = token,
                Value = userInfo.Email,
            };
            return OK(data);
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <returns></returns>
        public ActionResult ResetPassword()
        {
            var data = GetData<KeyValueModel>();
            // Both Key and Value must be non-empty before ResetPassword is asked to check the
            // token. A false result is reported as an expired link.
            if(data == null || string.IsNullOrEmpty(data.Key) || string.IsNullOrEmpty(data.Value))
            {
                return Error("非常抱歉，账号或token不能为空");
            }
            // 检查token是否有效
            if (!UserBll.Instance.ResetPassword(data))
            {
                return Error("非常抱歉，链接已失效");
            }

            return OK(true);
        
        }
    }
}
