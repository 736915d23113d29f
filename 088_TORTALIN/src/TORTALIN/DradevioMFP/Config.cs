/*
 * Reads and writes string settings in the "Root" section of ConfigUtils.Config, using the name of
 * a ConifgTag member as the key. GetConfig replaces a missing or empty stored value with a fixed
 * default for that tag. Both methods catch every exception, log it, and return "" or false instead
 * of throwing, so callers see failures only through the return value.
 */
using System;
using GalbeNex.SDK.Dradevio.Common;

namespace TORTALIN.DradevioMFP
{
    public class Config
    {
        /// <summary>
        /// 配置参数
        /// </summary>
        public enum ConifgTag
        {
            /// <summary>
            /// 服务器ip
            /// </summary>
            ServerIp,
            /// <summary>
            /// 远程服务器ip
            /// </summary>
            RemoteServerIp,
            /// <summary>
            /// 认证服务端口
            /// </summary>
            AuthServerPort,
            /// <summary>
            /// 扫描服务端口
            /// </summary>
            ScanServerPort,
            /// <summary>
            /// 打印服务端口
            /// </summary>
            PrintServerPort,
            /// <summary>
            /// 本地测试远程服务端口
            /// </summary>
            LocahostRemotePort,
            /// <summary>
            /// 扫描文件存储路径,没有就用默认配置
            /// </summary>
            ScanFileSavaPath,
            /// <summary>
            /// 备份服务器ip
            /// </summary>
            BackServerIp,
            /// <summary>
            /// 扫描分辨率
            /// </summary>
            ScanResolutionType
        }

        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static string GetConfig(ConifgTag tag)
        {
            try
            {
                // The key is the enum member's name; for example, ConifgTag.AuthServerPort reads
                // the key "AuthServerPort", so renaming a member changes which stored setting is
                // read. A null or empty result leads to the defaults below.
                var values = ConfigUtils.Config.Get("Root", tag.ToString(), null);
                if (string.IsNullOrEmpty(values))
                {
                    switch (tag)
                    {
                        // This tag has no default: values keeps whatever Get returned, so the
                        // caller can receive null as well as "".
                        case ConifgTag.RemoteServerIp:
                            break;
                        case ConifgTag.ServerIp:
                            values = "";
                            break;
                        case ConifgTag.AuthServerPort:
                            // Ports are returned as strings and callers must parse them; a missing
                            // AuthServerPort yields "51007".
                            values = "51007";
                            break;
                        case ConifgTag.ScanServerPort:
                            values = "51008";
                            break;
                        case ConifgTag.PrintServerPort:
                            values = "51009";
                            break;
                        case ConifgTag.LocahostRemotePort:
                            values = "55001";
                            break;
                        case ConifgTag.ScanFileSavaPath:
                            // The fallback is read through IPSC, which passes it on from
                            // ConfigUtils.ScanFileSavaPath, so it follows whatever that property
                            // currently holds.
                            values = IPSC.ScanFileSavaPath;
                            break;
                        case ConifgTag.BackServerIp:
                            values = "";
                            break;

                        case ConifgTag.ScanResolutionType:
                            // The default resolution is returned as the text "Dpi200x200", and
                            // callers are expected to interpret that text.
                            values = "Dpi200x200";
                            break;
                        // Every named member has its own case above, so this branch is reached
                        // only for a tag value outside the named members, such as a cast integer.
                        default:
                            values = "";
                            break;
                    }
                }
                return values;
            }
            catch (Exception ex)
            {
                // A read failure is logged under "GetConfig" and the caller gets "", which looks
                // the same as an empty setting.
                LogHelper.WriteException("GetConfig", ex);
                return "";
            }
        }
        /// <summary>
        /// 修改配置
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="valuse"></param>
        /// <returns></returns>
        public static bool UpdateConfig(ConifgTag tag, string valuse)
        {
            try
            {
                // The value is stored exactly as given, with no check, under the tag's member
                // name.
                ConfigUtils.Config.Set("Root", tag.ToString(), valuse);
                return true;
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown; false is the only signal that the
                // write failed.
                LogHelper.WriteException("UpdateConfig", ex);
                return false;
            }
        }
    }
}
