/*
 * Read-only settings endpoints for the driver client, each a thin wrapper over UserBll.Instance
 * whose result goes back through the encrypted OK/Error envelope of EncryptController. The
 * parameterless actions just forward a setting. The per-user actions first decrypt an int user id
 * from the "data" field and reply Error when it is missing or not positive. Lists from the
 * business layer are copied into view models, so only the copied fields reach the client.
 */
using GalbeNex.Business.Enums;
using GalbeNex.DriveServer.Bll;
using GalbeNex.DriveServer.ViewModels;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

namespace GalbeNex.DriveServer.Controllers
{
    /// <summary>
    /// 驱动接口
    /// </summary>
    public class ConfigureController : EncryptController
    {
        #region 获取域账号验证配置

        /// <summary>
        /// 获取域账号验证配置
        /// </summary>
        /// <returns></returns>
        public ActionResult AccountAuth()
        {
            bool isOpen = UserBll.Instance.GetAccountAuth();

            return OK(isOpen);
        }

        #endregion

        #region 获取认证方式

        /// <summary>
        /// 获取认证方式
        /// </summary>
        /// <returns></returns>
        public ActionResult AuthMethod()
        {
            int authMethodId = UserBll.Instance.GetAuthMethod();

            return OK(authMethodId);
        }

        #endregion

        #region 驱动开关

        /// <summary>
        /// 驱动开关
        /// </summary>
        /// <returns></returns>
        public ActionResult IsOpen()
        {
            int switchValue = UserBll.Instance.GetIsOpen();

            return OK(switchValue);
        }

        #endregion

        #region License配置

        /// <summary>
        /// License配置
        /// </summary>
        /// <returns></returns>
        public ActionResult License()
        {
            var licenses = UserBll.Instance.GetLicense();

            // An empty license collection is treated like null and yields Error, unlike
            // DomainList, which returns OK with an empty list.
            if (licenses != null && licenses.Count > 0)
            {
                var list = new List<ConfigureModel>();
                // Only Key and Value are copied into each ConfigureModel.
                licenses.ForEach(re => list.Add(new ConfigureModel
                {
                    Key = re.Key,
                    Value = re.Value
                }));

                return OK(list);
            }
            else
            {
                return Error();
            }
        }

        #endregion

        #region 域列表

        /// <summary>
        /// 域列表
        /// </summary>
        /// <returns></returns>
        public ActionResult DomainList()
        {
            var list = UserBll.Instance.GetDomainList();

            // Only null triggers Error here; an empty domain list is sent as an empty array inside
            // an OK reply.
            if (list != null)
            {
                var rData = new List<IdAndNameModel>();
                // Each domain is reduced to Id and Name before it is sent.
                list.ForEach(re => rData.Add(new IdAndNameModel
                {
                    Id = re.Id,
                    Name = re.Name
                }));

                return OK(rData);
            }
            else
            {
                return Error();
            }
        }

        #endregion

        #region 打印功能开通状态

        /// <summary>
        /// 打印功能开通状态
        /// </summary>
        /// <returns></returns>
        public ActionResult PrintAuth()
        {
            // GetData<int> decrypts and deserializes the whole payload as a bare number. An absent
            // field gives 0, which the guard below turns into Error.
            int userId = GetData<int>();
            if (userId > 0)
            {
                var printAuthId = UserBll.Instance.GetPrintAuth(userId);
                return OK(printAuthId);
            }
            else
            {
                return Error();
            }
        }

        #endregion

        #region 用户是否开通彩色打印

        /// <summary>
        /// 用户是否开通彩色打印
        /// </summary>
        /// <returns></returns>
        public ActionResult ColorAuth()
        {
            // Same guard as PrintAuth: a payload of 7 reaches GetColorAuth(7), while an absent or
            // non-positive payload returns Error.
            int userId = GetData<int>();
            if (userId > 0)
            {
                var colorAuthId = UserBll.Instance.GetColorAuth(userId);
                return OK(colorAuthId);
            }
            else
            {
                return Error();
            }
        }

        #endregion

        #region 获取用户可选审批人列表

        /// <summary>
        /// 获取用户可选审批人列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetApprovalUserList()
        {
            // The user id is the only input. Whatever list GetApprovalUserList returns, null
            // included, is sent back under OK.
            int userId = GetData<int>();
            
            if (userId > 0)
            {
                var models = UserBll.Instance.GetApprovalUserList(userId);

                return OK(models);
            }
            else
            {
                return Error();
            }
        }

        #endregion
        #region 是否允许填写审批事由
        /// <summary>
        ///是否允许填写审批事由
        /// </summary>
        /// <returns></returns>
        public ActionResult GetIsApplyText()
        {
           
                // Takes no payload; the value comes only from GetIsApplyText.
                var isApplyText = UserBll.Instance.GetIsApplyText(); 
                return OK(isApplyText);
          
         
        }
        #endregion

    }
}
