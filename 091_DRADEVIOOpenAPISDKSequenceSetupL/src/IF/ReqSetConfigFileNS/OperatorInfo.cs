/*
 * Holds a single nullable authentication key string, with a copy method and a comparison on that
 * one key.
 */
using System ;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS
{
    /// <summary>
    /// オペレーター情報
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// オペレーター情報 認証キー格納用
        /// </summary>
        private string m_AuthKey;
        #region Constructor
        /// <summary>
        /// オペレーター情報デフォルトコンストラクタ
        /// </summary>
        public OperatorInfo()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>コピーされたオブジェクト</returns>
        public OperatorInfo Clone()
        {
            // The copy gets the same key string; there is no other state to copy.
            OperatorInfo wkObj = new OperatorInfo();
            wkObj.AuthKey = m_AuthKey;

            return wkObj;
        }
        #endregion
        #region Method
        /// <summary>
        /// オペレーター情報クラスの全プロパティの値が、引数に指定されたインスタンスの各プロパティが持つ値と等価であるかを確認
        /// </summary>
        /// <param name="obj">同じクラス型のインスタンス</param>
        /// <returns>全てのプロパティの値が等しい場合に「True」を返却、それ以外は「false」を返却</returns>
        public bool Equals(OperatorInfo obj)
        {
            // A null argument returns false.
            if (obj != null)
            {

                // AuthKey
                if (m_AuthKey == null && obj.AuthKey != null) {
                    return false;
                }
                if (m_AuthKey != null && obj.AuthKey == null) {
                    return false;
                }
                // Keys are compared by exact, case-sensitive text. Two null keys are equal; a null
                // key and a non-null key are not.
                if (m_AuthKey != null && obj.AuthKey != null) {
                    if (!obj.AuthKey.Equals(m_AuthKey)) {
                        return false;
                    }
                }


                return true;
            }

            return false;
        }

        #endregion


        #region  Getter/Setter


        /// <summary>
        /// 認証キーを取得・設定する
        /// </summary>
        public string AuthKey {
            // The key is returned and stored as given; nothing is hidden or encoded on get or set.
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }

        #endregion
    }
}
