/*
 * Holds a SetCustomControl response in five parts: an item for the response itself, function
 * version information, the result, the ApplicationRegistration and the custom control data in
 * CustomSetting. Each property passes straight through to its field with no validation, so a
 * getter returns the same value a setter received. The empty constructor leaves all five fields at
 * their defaults, and callers fill them one by one in any order.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomControlNS
{
    /// <summary>
    /// 「ResSetCustomControl」クラスには、レスポンスに関するデータを格納する
    /// </summary>
    public class ResSetCustomControl
    {
        /// <summary>
        /// Item for the whole response; the other four fields hold its parts.
        /// </summary>
        private DefineItem m_ThisItem;
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;
        private CustomSetting m_CustomSetting;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResSetCustomControl(){}
        
        /// <summary>
        /// SDKチェック対象項目の管理クラス
        /// </summary>
        public DefineItem ThisItem
        {
            set{ m_ThisItem = value; }
            get{ return m_ThisItem; }
        }

        /// <summary>
        /// 複合機バージョン情報
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            set{ m_FunctionVersion = value; }
            get{ return m_FunctionVersion; }
        }
            
        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            set{ m_Result = value; }
            get{ return m_Result; }
        }
            
        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set{ m_ApplicationRegistration = value; }
            get{ return m_ApplicationRegistration; }
        }
            
        /// <summary>
        /// カスタムコントロールデータ
        /// </summary>
        public CustomSetting CustomSetting
        {
            set{ m_CustomSetting = value; }
            get{ return m_CustomSetting; }
        }
    }
}
