/*
 * Builds a ServerInfoModel of license, print and authentication settings by calling several
 * business-service endpoints through the inherited Get helper, each address looked up by name
 * through ConfigUtils.GetBusinessUrl. GetServerInfo reads the license key list first and then the
 * print output type. It replaces that output type when the force setting is not open, then adds
 * the apply-text flag, account auth and auth method. Any exception along the way makes it return
 * null rather than a partly filled model.
 */
using System;
using System.Collections.Generic;
using GalbeNex.Drive.Common;
using GalbeNex.Drive.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Business.DTO;
using ServerInfoModel = GalbeNex.Drive.DTO.ServerInfoModel;

namespace GalbeNex.Drive.Bll
{
    /// <summary>
    /// 服务器信息
    /// </summary>
    public class ServerInfoBll : BaseBll
    {
        /// <summary>
        /// Private so callers go through the shared Instance.
        /// </summary>
        private ServerInfoBll()
        {
        }

        public static readonly ServerInfoBll Instance = new ServerInfoBll();

        /// <summary>
        /// GetServerInfo
        /// </summary>
        /// <returns></returns>
         public ServerInfoModel GetServerInfo()
        {
            try
            {
                ServerInfoModel ret = new ServerInfoModel();
                
                var keyValues = GetKeyValueList();
                foreach (KeyValueModel keyValue in keyValues)
                {
                    // Enum.Parse throws on a key name that LicenseKey lacks, and the catch below
                    // turns that into a null result for the whole call; keys that parse but have
                    // no case here are skipped.
                    switch ((LicenseKey)Enum.Parse(typeof(LicenseKey), keyValue.Key))
                    {
                        case LicenseKey.IsSensitive:
                            // A null or empty value counts as 0, so "" gives 0 and "3" gives 3; a
                            // non-numeric value throws in int.Parse and also ends in null.
                            ret.keyWords = string.IsNullOrEmpty(keyValue.Value) ? 0 : int.Parse(keyValue.Value);
                            break;
                        case LicenseKey.IsMaxFile:
                            ret.fileSearch = string.IsNullOrEmpty(keyValue.Value) ? 0 : int.Parse(keyValue.Value);
                            break;
                        case LicenseKey.IsValidProject:
                            // Set to 0 whatever the key's value is.
                            ret.project = 0;
                            break;
                        case LicenseKey.IsWatermark:
                            ret.IsWatermark = string.IsNullOrEmpty(keyValue.Value) ? 0 : int.Parse(keyValue.Value);
                            break;
                    }
                }
                ret.outputMode = GetPrintOutputType();
                // GetIsOpen receives the numeric code of IsForce; when it answers false, the
                // fetched output type is overwritten with ManageControl's value.
                if (!GetIsOpen(LicenseKeyExtension.GetValue(LicenseKey.IsForce)))
                {
                    ret.outputMode = PrintOutputTypeExtension.GetValue(PrintOutputType.ManageControl);
                }

                var flag = Get<bool>(ConfigUtils.GetBusinessUrl("GetIsApplyText"));
                // Here true maps to 1 and false to 2, not 0.
                ret.inputReason = flag ? 1 : 2;

                // Mapped as true to 1 and false to 0.
                ret.authType = GetAccountAuth() ? 1 : 0;
                ret.localAuthType = GetAuthMethod();

                return ret;
            }
            catch
            {
                // Callers must handle null, since failures from any of the service calls or from
                // parsing end here.
                return null;
            }
        }

        /// <summary>
        /// GetKeyValueList
        /// </summary>
        /// <returns></returns>
        public List<KeyValueModel> GetKeyValueList()
        {
            // GetServerInfo loops over this result directly, so a null list throws inside its try
            // and makes it return null.
            return Get<List<KeyValueModel>>(ConfigUtils.GetBusinessUrl("GetLicense"));
        }

        /// <summary>
        /// 是否开启了某功能
        /// </summary>
        /// <param name="lk"></param>
        /// <returns></returns>
        public bool GetIsOpen(int lk)
        {
            // The feature code lk is passed along with the request.
            return Get<bool>(ConfigUtils.GetBusinessUrl("GetIsOpen"), lk);
        }

        /// <summary>
        /// GetAccountAuth
        /// </summary>
        /// <returns></returns>
         public bool GetAccountAuth()
         {
             return Get<bool>(ConfigUtils.GetBusinessUrl("GetAccountAuth"));
         }

        /// <summary>
        /// GetAuthMethod
        /// </summary>
        /// <returns></returns>
        public int GetAuthMethod()
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetAuthMethod"));
        }

        /// <summary>
        /// GetPrintOutputType
        /// </summary>
        /// <returns></returns>
        public int GetPrintOutputType()
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetPrintOutputType"));
        }
    }
}
