/*
 * Groups the definition entries for the job operator inside an icon-setting request: ThisItem for
 * the operator node and AuthKey for its authentication key entry. Both properties only store and
 * return their fields, and stay null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS
{
    /// <summary>
    /// ジョブ実行者情報
    /// </summary>
    public class OperatorInfo
    {
        #region フィールド
        // 現在の項目定義
        private DefineItem m_ThisItem;
        // 認証キー
        private DefineItem m_AuthKey;
        #endregion

        #region プロパティ
        /// <summary>
        /// 現在の項目定義
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// 認証キー
        /// </summary>
        public DefineItem AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }

        #endregion
    }

}
