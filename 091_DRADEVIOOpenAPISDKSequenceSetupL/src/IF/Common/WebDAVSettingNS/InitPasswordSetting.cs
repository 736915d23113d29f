/*
 * Holds an initialize setting and a value for an initial password as two nullable strings, with a
 * copy method and a field-by-field comparison. Clone assigns both strings to a new instance.
 * Equals compares Initialize, then Value, and returns false at the first mismatch.
 */
using System ;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebDAVSettingNS
{
    /// <summary>
    /// 初期パスワード設定
    /// </summary>
    public class InitPasswordSetting
    {
        /// <summary>
        /// 初期パスワード設定 初期化の設定格納用
        /// </summary>
        private string m_Initialize;
        /// <summary>
        /// 初期パスワード設定 値格納用
        /// </summary>
        private string m_Value;
        #region Constructor
        /// <summary>
        /// 初期パスワード設定デフォルトコンストラクタ
        /// </summary>
        public InitPasswordSetting()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>コピーされたオブジェクト</returns>
        public InitPasswordSetting Clone()
        {
            // The copy receives the same Value string; because strings are immutable, later
            // assignments on either object do not affect the other.
            InitPasswordSetting wkObj = new InitPasswordSetting();
            wkObj.Initialize = m_Initialize;
            wkObj.Value = m_Value;

            return wkObj;
        }
        #endregion
        #region Method
        /// <summary>
        /// 初期パスワード設定クラスの全プロパティの値が、引数に指定されたインスタンスの各プロパティが持つ値と等価であるかを確認
        /// </summary>
        /// <param name="obj">同じクラス型のインスタンス</param>
        /// <returns>全てのプロパティの値が等しい場合に「True」を返却、それ以外は「false」を返却</returns>
        public bool Equals(InitPasswordSetting obj)
        {
            // A null argument is reported as unequal.
            if (obj != null)
            {

                // Initialize
                if (m_Initialize == null && obj.Initialize != null) {
                    return false;
                }
                if (m_Initialize != null && obj.Initialize == null) {
                    return false;
                }
                // When both values are present they are compared ordinally and case-sensitively.
                // Both null passes; one null fails.
                if (m_Initialize != null && obj.Initialize != null) {
                    if (!obj.Initialize.Equals(m_Initialize)) {
                        return false;
                    }
                }

                // Value
                if (m_Value == null && obj.Value != null) {
                    return false;
                }
                if (m_Value != null && obj.Value == null) {
                    return false;
                }
                // Value is compared by exact text, so values that differ only in letter case or
                // trailing spaces are unequal.
                if (m_Value != null && obj.Value != null) {
                    if (!obj.Value.Equals(m_Value)) {
                        return false;
                    }
                }


                // This is reached only when both fields matched.
                return true;
            }

            return false;
        }

        #endregion


        #region  Getter/Setter


        /// <summary>
        /// 初期化の設定を取得・設定する
        /// </summary>
        public string Initialize {
            get { return m_Initialize; }
            set { m_Initialize = value; }
        }
        /// <summary>
        /// 値を取得・設定する
        /// </summary>
        public string Value {
            // The getter returns the stored string unchanged; no masking or transformation is done
            // here.
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion
    }
}
