/*
 * Wraps a single optional SMB print setting object. Clone duplicates that object through its own
 * Clone, and Equals hands the comparison to its Equals. A null print setting is a valid state:
 * Clone leaves the copy's member null, and Equals treats null on both sides as equal.
 */
using System ;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SmbSettingNS
{
    /// <summary>
    /// SMB設定
    /// </summary>
    public class SmbSetting
    {
        /// <summary>
        /// SMB設定 SMB印刷の設定格納用
        /// </summary>
        private SmbPrintSetting m_SmbPrintSetting;
        #region Constructor
        /// <summary>
        /// SMB設定デフォルトコンストラクタ
        /// </summary>
        public SmbSetting()
        {
            // The object starts without a print setting until a caller assigns one.
            m_SmbPrintSetting = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>コピーされたオブジェクト</returns>
        public SmbSetting Clone()
        {
            SmbSetting wkObj = new SmbSetting();
            // Only a present setting is cloned; otherwise the new object keeps the null set by its
            // constructor.
            if (m_SmbPrintSetting != null ){
                wkObj.SmbPrintSetting = m_SmbPrintSetting.Clone();

            }

            return wkObj;
        }
        #endregion
        #region Method
        /// <summary>
        /// SMB設定クラスの全プロパティの値が、引数に指定されたインスタンスの各プロパティが持つ値と等価であるかを確認
        /// </summary>
        /// <param name="obj">同じクラス型のインスタンス</param>
        /// <returns>全てのプロパティの値が等しい場合に「True」を返却、それ以外は「false」を返却</returns>
        public bool Equals(SmbSetting obj)
        {
            if (obj != null)
            {

                // SmbPrintSetting
                if (m_SmbPrintSetting == null && obj.SmbPrintSetting != null) {
                    return false;
                }
                if (m_SmbPrintSetting != null && obj.SmbPrintSetting == null) {
                    return false;
                }
                if (m_SmbPrintSetting != null && obj.SmbPrintSetting != null) {
                    // Two present settings are equal exactly when the print setting type's Equals
                    // says so; this method adds no other test.
                    if (!obj.SmbPrintSetting.Equals(m_SmbPrintSetting)) {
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
        /// SMB印刷の設定を取得・設定する
        /// </summary>
        public SmbPrintSetting SmbPrintSetting {
            // The getter returns the stored object itself, so edits made through it affect this
            // instance.
            get { return m_SmbPrintSetting; }
            set { m_SmbPrintSetting = value; }
        }

        #endregion
    }
}
