/*
 * Wraps a single AuthKey string with Clone and Equals. It has the same shape as the
 * ReqSetCertificateNS class of this name, but is a separate type, so an instance of one cannot be
 * passed where the other is expected.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS
{
    /// <summary>
    /// オペレーター情報
    /// </summary>
    public class OperatorInfo
    {
        #region フィールド
        private string m_AuthKey;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperatorInfo()
        {
            // 処理なし
        }

        /// <summary>
        /// SDK IF Copy
        /// </summary>
        /// <returns>OperatorInfo</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo _clone = new OperatorInfo();
            _clone.AuthKey = m_AuthKey;
            return _clone;
        }

        /// <summary>
        /// 等価比較(引数なし:Object)
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>true:一致 false:不一致</returns>
        public bool Equals(OperatorInfo obj)
        {
            // Returns false for a null argument or a null key on only one side. Two null keys are
            // equal, and non-null keys must match ordinally, with case counting.
            if (obj != null)
            {
                if ((this.m_AuthKey == null && obj.AuthKey != null) ||
                   (this.m_AuthKey != null && obj.AuthKey == null))
                {
                    return false;
                }
                if (this.m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(this.m_AuthKey))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// 認証キー
        /// </summary>
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
