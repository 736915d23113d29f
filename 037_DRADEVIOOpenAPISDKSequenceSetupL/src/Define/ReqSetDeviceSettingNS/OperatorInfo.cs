using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.JobLogFunctionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS
{
    /// <summary>
    /// It has the operator information.
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Stores Definition information of this. /本定義情報が格納されます.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Stores an AuthKey information/認証鍵（AuthKey）情報が格納されます
        /// </summary>
        private DefineItem m_AuthKey;

        /// <summary>
        /// constructor / 初期化
        /// </summary>
        public OperatorInfo()
        {
        }
        /// <summary>
        /// Acquire and Set the Definition information of within this. / 本定義情報を取得、設定します.
        /// </summary>
        public DefineItem ThisItem
        {
            // OperatorInfo members start at their defaults because the constructor assigns
            // nothing. The accessors store and return values without checks.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire and Set the AuthKey information. / 認証鍵（AuthKey）情報を取得、設定します
        /// </summary>
        public DefineItem AuthKey
        {
            // AuthKey is kept as given; this class neither validates nor clears it.
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
