using GalbeNex.Business.DTO;
using GalbeNex.Common.CSRPrint;
using GalbeNex.Config;
using System;
using System.Net;
using System.Net.Http;

using System.Web.Http;

namespace GalbeNex.SDK.DradevioMFP.Api
{
    /// <summary>
    /// 向安装工具提供接口
    /// </summary>
    [RoutePrefix("api/tool")]
    public class InstallToolController : ApiController
    {
        /// <summary>
        /// 获取本机安装的服务信息
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        [HttpGet]
        [Route("serverInfo")]
        public ToolResultDto<ToolServerDto> GetServerInfo(string ip)
        {
            //验证token
            if (!Verify())
            {
                // A failed check returns null before any business call runs.
                return null;
            }

            return ServerInfoBll.GetServerInfo(ip);
        }

        /// <summary>
        /// 更新AuthAppNo
        /// </summary>
        /// <param name="printId"></param>
        /// <param name="appNo"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        [HttpGet]
        [Route("authAppNo")]
        public ToolResultDto<bool> UpdateAuthAppNo(int printId, int appNo, string version)
        {
            //验证token
            if (!Verify())
            {
                return null;
            }

            return ServerInfoBll.UpdateAuthAppNo(printId, appNo, version);
        }

        /// <summary>
        /// Accepts only an Authorization header exactly equal to "Bearer " and the install tool's token (012 ConfigUtils.InstallToolToken).
        /// </summary>
        public bool Verify()
        {
            var authorization = Request.Headers.Authorization;
            // ToString joins scheme and parameter with one space, so the value compares as scheme
            // plus token.
            string value = authorization == null ? null : authorization.ToString();
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else
            {
                // Ordinal, case-sensitive comparison: a lowercase scheme or extra spaces fail.
                if (value == "Bearer " + GalbeNex.SDK.Dradevio.Common.ConfigUtils.InstallToolToken)
                {
                    return true;
                }
                return false;
            }
        }

    }
}
