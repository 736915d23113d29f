/*
 * Static wrappers that forward messages to CSR.Logs.LogUtils at Debug, Info or Error level, always
 * passing true as the last argument.
 */
using System;

namespace TORTALIN.DradevioMFP
{
    public class LogHelper
    {
        public static void Debug(string sInfo)
        {
            CSR.Logs.LogUtils.Debug(sInfo, true);
        }
        /// <summary>
        /// The params overloads call string.Format first, so placeholders must match the arguments;
        /// otherwise a FormatException is thrown before anything is logged.
        /// </summary>
        public static void Debug(string sInfoo, params object[] obj)
        {
            CSR.Logs.LogUtils.Debug(string.Format(sInfoo, obj), true);
        }
        public static void WriteInfo(string sInfo)
        {
            CSR.Logs.LogUtils.Info(sInfo, true);
        }

        public static void WriteInfo(string sInfo, params object[] obj)
        {
            CSR.Logs.LogUtils.Info(string.Format(sInfo, obj), true);
        }

        public static void WriteException(string sInfo, params object[] obj)
        {
            CSR.Logs.LogUtils.Error(string.Format(sInfo, obj), true);
        }

        public static void WriteException(string sInfo, System.Exception e)
        {
            CSR.Logs.LogUtils.Error(sInfo, e, true);
        }
    }
}
