/*
 * Describes the response to a custom application setting change as definition items: the
 * response's own path, the function version it carries and its processing result. Each value is a
 * plain get/set property with no validation, and anything not assigned stays null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomApplicationSettingNS
{
    /// <summary>
    /// カスタムアプリケーション設定変更レスポンス
    /// </summary>
    public class ResSetCustomApplicationSetting
    {
        /// <summary>
        /// ＰＧ自分自身のパス
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// バージョン情報
        /// </summary>
        private Define.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 処理結果
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS.Result m_Result;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResSetCustomApplicationSetting()
        {
        }

        /// <summary>
        /// ＰＧ自分自身のパスの取得・設定
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                // Stored as given, with no check that it points at this response.
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// バージョン情報の取得・設定
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // This version type lives under Define.Common, while Configuration uses the type
                // under IF.Common. Being in different namespaces, they are different types.
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// 処理結果の取得・設定
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS.Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                // Holds the processing result; nothing in this class inspects or interprets it.
                m_Result = value;
            }
        }
    }
}
