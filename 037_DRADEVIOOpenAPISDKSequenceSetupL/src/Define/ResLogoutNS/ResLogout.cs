/*
 * Holds a logout response as three parts: an item for the response itself, the device's function
 * version information and the result. The properties only store and return their fields. Nothing
 * is set until a caller assigns it, since the constructor is empty.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResLogoutNS
{
    /// <summary>
    /// 「ResLogout」クラスには、レスポンスに関するデータを格納する
    /// </summary>
    public class ResLogout
    {
        /// <summary>
        /// Item for the whole response, set apart from the FunctionVersion and Result parts.
        /// </summary>
        private DefineItem m_ThisItem;
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResLogout(){}
        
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
    }
}
