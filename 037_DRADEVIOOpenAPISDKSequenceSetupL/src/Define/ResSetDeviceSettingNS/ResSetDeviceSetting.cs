/*
 * Holds the response to a device-setting update as one DefineItem, ThisItem, plus a
 * FunctionVersion object and a Result object. Each is kept behind a plain setter and getter with
 * no validation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PasswordPolicySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SecurityInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetDeviceSettingNS
{
    /// <summary>
    /// 装置設定情報更新応答（通信データ）
    /// </summary>
    /// 
    public class ResSetDeviceSetting
    {
        private DefineItem m_ThisItem;
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResSetDeviceSetting()
        { }

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        /// <summary>
        /// Result is not read or checked in this class, so callers that need the outcome get it
        /// from this property.
        /// </summary>
        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }
    }
}
