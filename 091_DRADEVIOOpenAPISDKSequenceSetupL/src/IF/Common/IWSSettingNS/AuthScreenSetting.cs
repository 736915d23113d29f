/*
 * Keeps an on/off value and an application ID for an authentication screen as two nullable
 * strings, with a copy method and a field-by-field comparison. Clone creates a new object and
 * assigns both strings. Equals compares Enable, then ApplicationID, and stops at the first
 * difference.
 */
using System ;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS
{
    /// <summary>
    /// 認証画面設定
    /// </summary>
    public class AuthScreenSetting
    {
        /// <summary>
        /// 認証画面設定 有効無効設定格納用
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// 認証画面設定 アプリケーションID格納用
        /// </summary>
        private string m_ApplicationID;
        #region Constructor
        /// <summary>
        /// 認証画面設定デフォルトコンストラクタ
        /// </summary>
        public AuthScreenSetting()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>コピーされたオブジェクト</returns>
        public AuthScreenSetting Clone()
        {
            // The class holds only these two strings, so assigning them gives a complete and
            // independent copy.
            AuthScreenSetting wkObj = new AuthScreenSetting();
            wkObj.Enable = m_Enable;
            wkObj.ApplicationID = m_ApplicationID;

            return wkObj;
        }
        #endregion
        #region Method
        /// <summary>
        /// 認証画面設定クラスの全プロパティの値が、引数に指定されたインスタンスの各プロパティが持つ値と等価であるかを確認
        /// </summary>
        /// <param name="obj">同じクラス型のインスタンス</param>
        /// <returns>全てのプロパティの値が等しい場合に「True」を返却、それ以外は「false」を返却</returns>
        public bool Equals(AuthScreenSetting obj)
        {
            // Passing null returns false rather than raising an exception.
            if (obj != null)
            {

                // Enable
                if (m_Enable == null && obj.Enable != null) {
                    return false;
                }
                if (m_Enable != null && obj.Enable == null) {
                    return false;
                }
                // When both values are present, the comparison is ordinal and case-sensitive, so
                // an Enable of "true" and "True" differ. When both are null, all three tests are
                // skipped and the field passes.
                if (m_Enable != null && obj.Enable != null) {
                    if (!obj.Enable.Equals(m_Enable)) {
                        return false;
                    }
                }

                // ApplicationID
                if (m_ApplicationID == null && obj.ApplicationID != null) {
                    return false;
                }
                if (m_ApplicationID != null && obj.ApplicationID == null) {
                    return false;
                }
                if (m_ApplicationID != null && obj.ApplicationID != null) {
                    if (!obj.ApplicationID.Equals(m_ApplicationID)) {
                        return false;
                    }
                }


                // Both fields matched or were null on both sides.
                return true;
            }

            return false;
        }

        #endregion


        #region  Getter/Setter


        /// <summary>
        /// 有効無効設定を取得・設定する
        /// </summary>
        public string Enable {
            // Enable is a free string; no value is checked or normalised when it is set.
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary>
        /// アプリケーションIDを取得・設定する
        /// </summary>
        public string ApplicationID {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        #endregion
    }
}
