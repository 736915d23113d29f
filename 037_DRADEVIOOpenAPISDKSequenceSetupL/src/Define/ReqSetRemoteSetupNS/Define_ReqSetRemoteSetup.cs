/*
 * Defines setting nodes used by the remote setup request. They cover a TimeZone hour and minute
 * pair, the system auto-reset group with its priority function items and nested AutoReset object,
 * enable items for image log transfer and FTP, and the authentication print options. Every class
 * pairs a ThisItem for the node with DefineItem or nested members, exposed through accessors that
 * store and return the field unchanged. Nothing is validated, so ranges such as hour and minute
 * are not enforced here, and unassigned members stay at their default.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SystemSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SystemAutoResetSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountLimitSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LicensingSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MachineAdminSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.GeneralUserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.RemoteSetupSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AutomaticColorSelectionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Request.SetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Request.SetRemoteSetupNS.CopyOperationPriorityNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Request.SetRemoteSetupNS.ScanOperationPriorityNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Request.SetRemoteSetupNS.SaveInBoxOperationPriorityNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Request.SetRemoteSetupNS.PrintSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Request.SetRemoteSetupNS.RemoteOperationSettingNS;
#region REQ_DEFINENAMESPACE
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS
{
    /// <summary>
    /// 時間設定クラス
    /// </summary>
    public class TimeZone
    {
        /// <summary>
        /// This TimeZone shares its simple name with System.TimeZone. Inside this namespace the
        /// local class takes precedence over the using System import. A file that imports both
        /// namespaces gets an ambiguity error on the bare name and must qualify it.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// 時
        /// </summary>
        private DefineItem m_Hour;
        /// <summary>
        /// 分
        /// </summary>
        private DefineItem m_Minute;

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        /// <summary>
        /// 時
        /// </summary>
        public DefineItem Hour
        {
            // Hour and Minute are separate items; no code here ties them together or rejects a
            // value such as 24 or 60.
            set { m_Hour = value; }
            get { return m_Hour; }
        }
        /// <summary>
        /// 分
        /// </summary>
        public DefineItem Minute
        {
            set { m_Minute = value; }
            get { return m_Minute; }
        }
    }
    /// <summary>
    /// [SYSTEM_AUTORESET_SETTING]
    /// </summary>
    public class SystemAutoResetSetting
    {
        /// <summary>
        /// PriorityFunction and PriorityFunctionValue are stored independently, so nothing here
        /// keeps the value consistent with the chosen function.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// 優先機能
        /// </summary>
        private DefineItem m_PriorityFunction;
        /// <summary>
        /// 優先機能値
        /// </summary>
        private DefineItem m_PriorityFunctionValue;
        /// <summary>
        /// [AUTO_RESET]
        ///  システム全体の自動リセット設定を行います。
        /// </summary>
        private AutoReset m_AutoReset;

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        /// <summary>
        /// 優先機能
        /// </summary>
        public DefineItem PriorityFunction
        {
            set { m_PriorityFunction = value; }
            get { return m_PriorityFunction; }
        }
        /// <summary>
        /// 優先機能値
        /// </summary>
        public DefineItem PriorityFunctionValue
        {
            set { m_PriorityFunctionValue = value; }
            get { return m_PriorityFunctionValue; }
        }
        /// <summary>
        /// システム全体の自動リセット設定を行います。
        /// </summary>
        public AutoReset AutoReset
        {
            // AutoReset is declared elsewhere and is reached through one of the using directives
            // or an enclosing namespace.
            set { m_AutoReset = value; }
            get { return m_AutoReset; }
        }
    }

    /// <summary>
    /// ImageLogTransferSetting and FtpSetting have the same ThisItem plus Enable layout but remain
    /// distinct types.
    /// </summary>
    public class ImageLogTransferSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }

    public class FtpSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }

    /// <summary>
    /// Groups five authentication print items under one node. All are plain DefineItem members with
    /// no dependency among them, so TouchAndPrint, PublicUserJob, PrintAction, the post-print
    /// screen transition and the default setting can be set in any order.
    /// </summary>
    public class AuthenticationPrintSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_TouchAndPrint;
        private DefineItem m_PublicUserJob;
        private DefineItem m_PrintAction;
        private DefineItem m_TransitToBasicScreenAfterAuthAndPrint;
        private DefineItem m_AuthenticationPrintDefaultSetting;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem TouchAndPrint
        {
            get { return m_TouchAndPrint; }
            set { m_TouchAndPrint = value; }
        }

        public DefineItem PublicUserJob
        {
            get { return m_PublicUserJob; }
            set { m_PublicUserJob = value; }
        }

        public DefineItem PrintAction
        {
            get { return m_PrintAction; }
            set { m_PrintAction = value; }
        }

        public DefineItem TransitToBasicScreenAfterAuthAndPrint
        {
            get { return m_TransitToBasicScreenAfterAuthAndPrint; }
            set { m_TransitToBasicScreenAfterAuthAndPrint = value; }
        }

        public DefineItem AuthenticationPrintDefaultSetting
        {
            get { return m_AuthenticationPrintDefaultSetting; }
            set { m_AuthenticationPrintDefaultSetting = value; }
        }
    }
}
#endregion
