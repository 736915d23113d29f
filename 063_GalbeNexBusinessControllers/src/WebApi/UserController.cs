/*
 * Offers user management to WebApi-type clients: password and token login, lookups of users and
 * user ids, single and batch add, update and delete, password change, paging and select lists,
 * card number assignment and checks on existing accounts and emails. Most actions read one payload
 * through GetData, check it for null or emptiness and, for models, ModelState.IsValid, then call
 * the UserBll singleton. Lookups treat a null result, or an id of 0 or below, as not found and
 * answer Error. Several actions forward an out message from UserBll so the caller sees why a
 * request failed.
 */
using System.Collections.Generic;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Web.Mvc;

namespace GalbeNex.Business.Controllers.WebApi
{
    /// <summary>
    /// 用户Web Api 
    /// </summary>
    [Auth(ServiceType.WebApiService)]
    public class UserController : EncryptController
    {
        /// <summary>
        /// 登入
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Login()
        {
            var loginParam = GetData<LoginParamModel>();
            // Invalid input and failed credentials share the same error text, so the reply does
            // not show which check failed.
            if (loginParam != null && ModelState.IsValid(loginParam))
            {
                var userInfo = UserBll.Instance.Login(loginParam);
                if (userInfo != null) return OK(userInfo);
            }
            return Error("账号或密码错误！");
        }

        /// <summary>
        /// 登入
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult TokenLogin()
        {
            var token = GetData<string>();
            if (!string.IsNullOrEmpty(token))
            {
                // A null result from the string overload of Login is reported as a token error.
                var userInfo = UserBll.Instance.Login(token);
                if (userInfo != null) return OK(userInfo);
            }
            return Error("token错误！");
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                var result = UserBll.Instance.Get(id);
                // A positive id with no matching user still returns Error.
                if (result != null) return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 客户端根据账号获取用户Id
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserIdByAccount()
        {
            var account = GetData<string>();
            // GetUserId gives no message back, so message stays empty and a failed lookup answers
            // Error with an empty string.
            var message = string.Empty;
            if (!string.IsNullOrEmpty(account))
            {
                var userId = UserBll.Instance.GetUserId(account);
                if (userId > 0) return OK(userId);
            }
            return Error(message);
        }

        /// <summary>
        /// 客户端根据姓名获取用户Id
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserIdByName()
        {
            var name = GetData<string>();
            var message = string.Empty;
            if (!string.IsNullOrEmpty(name))
            {
                // Here UserBll supplies the failure text through its out parameter; a user id of 0
                // or below counts as not found, and that text is returned.
                var userId = UserBll.Instance.GetUserIdByName(name, out message);
                if (userId > 0) return OK(userId);
            }
            return Error(message);
        }

        /// <summary>
        /// 客户端根据账号和姓名获取用户Id
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetUserIdByAlias()
        {
            var alias = GetData<string>();
            var message = string.Empty;
            if (!string.IsNullOrEmpty(alias))
            {
                // Follows the same pattern as GetUserIdByName, using the alias lookup and its out
                // message.
                var userId = UserBll.Instance.GetUserIdByAlias(alias, out message);
                if (userId > 0) return OK(userId);
            }
            return Error(message);
        }

        /// <summary>
        /// 新增
        /// </summary>
        [HttpPost, License]
        public ActionResult Add()
        {
            var userAdd = GetData<UserAddModel>();
            var message = string.Empty;
            // Besides model validation, a non-empty Account is required; if a check fails before
            // Add runs, message is still empty in the reply.
            if (userAdd != null && ModelState.IsValid(userAdd) && !string.IsNullOrEmpty(userAdd.Account))
            {
                var result = UserBll.Instance.Add(userAdd, out message);
                // Add reports success as a bool; false falls through to Error carrying the message
                // UserBll set.
                if (result) return OK(result);
            }
            return Error(message);
        }

        /// <summary>
        /// 批量新增
        /// </summary>
        [HttpPost, License]
        public ActionResult BatchAdd()
        {
            var userAdds = GetData<List<UserAddModel>>();
            // Only a null list is refused; an empty list or items that would fail validation still
            // reach BatchAdd4WebApi, and its result is returned in OK as-is.
            if (userAdds != null)
            {
                var result = UserBll.Instance.BatchAdd4WebApi(userAdds);
                return OK(result);
            }
            return Error();
        }


        /// <summary>
        /// 修改用户
        /// </summary>
        [HttpPost]
        public ActionResult Update()
        {
            var userUpdateModel = GetData<UserAddModel>();
            var message = string.Empty;
            if (userUpdateModel != null && ModelState.IsValid(userUpdateModel))
            {
                // Updates reuse UserAddModel; a null result from UserBll.Update means failure, and
                // its out message is returned with Error.
                var result = UserBll.Instance.Update(userUpdateModel, out message);
                if (result != null) return OK(result);
            }
            return Error(message);
        }

        /// <summary>
        /// 批量修改
        /// </summary>
        [HttpPost, License]
        public ActionResult BatchUpdate()
        {
            var userBatchUpdate = GetData<BatchUserUpdateModel>();
            if (userBatchUpdate != null && ModelState.IsValid(userBatchUpdate))
            {
                // Once the model validates, the BatchUpdate result is returned in OK without
                // further checks.
                var result = UserBll.Instance.BatchUpdate(userBatchUpdate);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        [HttpPost]
        public ActionResult UpdatePassword()
        {
            var userPasswordModel = GetData<UserPasswordModel>();
            string message = null;
            if (userPasswordModel != null && ModelState.IsValid(userPasswordModel))
            {
                // With valid input the reply is OK, carrying UserBll's result and message,
                // whatever that result is.
                var result = UserBll.Instance.UpdatePassword(userPasswordModel, out message);
                return OK(result, message);
            }
            // This is reached only for a missing or invalid model, when message is still null, so
            // the fixed failure text is what the caller gets.
            if (string.IsNullOrEmpty(message)) message = "修改密码失败！";
            return Error(message);
        }

        /// <summary>
        /// 删除
        /// </summary>
        [HttpPost]
        public ActionResult Delete()
        {
            var userDeleteModel = GetData<UserDeleteModel>();
            if (userDeleteModel != null && ModelState.IsValid(userDeleteModel))
            {
                // Delete's result is returned in OK whatever its value; only missing or invalid
                // input leads to Error.
                var result = UserBll.Instance.Delete(userDeleteModel);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 批量删除用户
        /// </summary>
        [HttpPost]
        public ActionResult BatchDelete()
        {
            var userBatchDeleteModel = GetData<UserBatchDeleteModel>();
            if (userBatchDeleteModel != null && ModelState.IsValid(userBatchDeleteModel))
            {
                // As with Delete, BatchDelete's result goes back in OK unchanged once the model
                // validates.
                var result = UserBll.Instance.BatchDelete(userBatchDeleteModel);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取分页
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var param = GetData<UserPageDataParamModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // A null page result becomes Error rather than OK(null).
                var result = UserBll.Instance.GetPageList(param);
                if (result != null) return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取下拉列表数据
        /// </summary>
        [HttpPost]
        public ActionResult GetSelectList()
        {
            var organizeId = GetData<int?>();
            // organizeId is nullable and passed on as is when null, and this action always answers
            // OK.
            var result = UserBll.Instance.GetSelectList(organizeId);
            return OK(result);
        }

        #region 卡卡相关

        /// <summary>
        /// 新增或者修改卡卡
        /// </summary>
        [HttpPost, License]
        public ActionResult AddCardNo()
        {
            var userCardModel = GetData<UserCardModel>();
            if (userCardModel != null && ModelState.IsValid(userCardModel))
            {
                // A null result from AddCardNo counts as failure and returns Error with no
                // message.
                var result = UserBll.Instance.AddCardNo(userCardModel);
                if (result != null) return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 根据账号判断是否存在
        /// </summary>
        [HttpPost]
        public ActionResult ExistAccounts()
        {
            var account = GetData<string>();
            // Whitespace-only accounts are refused here, which is stricter than the IsNullOrEmpty
            // checks used by the id lookup actions.
            if (!string.IsNullOrWhiteSpace(account))
            {
                var result = UserBll.Instance.ExistAccounts(account);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 根据邮箱判断是否存在-新增
        /// </summary>
        [HttpPost]
        public ActionResult ExistAddEmail()
        {
            var email = GetData<string>();
            if (!string.IsNullOrWhiteSpace(email))
            {
                // This is the add-time check, so it takes only the email string, with no other
                // user data.
                var result = UserBll.Instance.ExistEmail(email);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 根据邮箱判断是否存在-修改
        /// </summary>
        [HttpPost]
        public ActionResult ExistUpdateEmail()
        {
            var model = GetData<UserExistEamilModel>();
            // A model is taken here rather than a bare string; only its Email is checked before
            // the whole model goes to ExistUpdateEmail, the update counterpart of ExistAddEmail.
            if (model != null && !string.IsNullOrWhiteSpace(model.Email))
            {
                var result = UserBll.Instance.ExistUpdateEmail(model);
                return OK(result);
            }
            return Error();
        }
        #endregion
    }
}
