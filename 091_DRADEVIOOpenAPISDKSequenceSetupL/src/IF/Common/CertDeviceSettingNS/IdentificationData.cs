/*
 * Holds one identification entry as two nullable strings, a function number and a code, and offers
 * a copy method and a value comparison over them. Clone builds a new instance and assigns both
 * strings through the setters. Equals checks the same two fields in order and stops at the first
 * difference.
 */
using System ;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// 識別情報
    /// </summary>
    public class IdentificationData
    {
        /// <summary>
        /// 識別情報 免表示機能Noが格納用
        /// </summary>
        private string m_No;
        /// <summary>
        /// 識別情報 識別コードが格納用
        /// </summary>
        private string m_IdentificationCode;
        #region Constructor
        /// <summary>
        /// 識別情報デフォルトコンストラクタ
        /// </summary>
        public IdentificationData()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>コピーされたオブジェクト</returns>
        public IdentificationData Clone()
        {
            // Strings cannot be changed in place, so assigning the references gives a copy whose
            // values cannot be altered through the original.
            IdentificationData wkObj = new IdentificationData();
            wkObj.No = m_No;
            wkObj.IdentificationCode = m_IdentificationCode;

            return wkObj;
        }
        #endregion
        #region Method
        /// <summary>
        /// 識別情報クラスの全プロパティの値が、引数に指定されたインスタンスの各プロパティが持つ値と等価であるかを確認
        /// </summary>
        /// <param name="obj">同じクラス型のインスタンス</param>
        /// <returns>全てのプロパティの値が等しい場合に「True」を返却、それ以外は「false」を返却</returns>
        public bool Equals(IdentificationData obj)
        {
            // A null argument is never equal, so a.Equals(null) returns false instead of throwing.
            if (obj != null)
            {

                // No
                if (m_No == null && obj.No != null) {
                    return false;
                }
                if (m_No != null && obj.No == null) {
                    return false;
                }
                // This test runs its comparison only when both sides are non-null, because the two
                // mixed-null cases above have already returned. Two nulls skip all three tests and
                // count as equal. The string comparison is ordinal and case-sensitive, so "A1" and
                // "a1" differ.
                if (m_No != null && obj.No != null) {
                    if (!obj.No.Equals(m_No)) {
                        return false;
                    }
                }

                // IdentificationCode
                if (m_IdentificationCode == null && obj.IdentificationCode != null) {
                    return false;
                }
                if (m_IdentificationCode != null && obj.IdentificationCode == null) {
                    return false;
                }
                if (m_IdentificationCode != null && obj.IdentificationCode != null) {
                    if (!obj.IdentificationCode.Equals(m_IdentificationCode)) {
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
        /// 免表示機能Noを取得・設定する
        /// </summary>
        public string No {
            get { return m_No; }
            set { m_No = value; }
        }
        /// <summary>
        /// 識別コードを取得・設定する
        /// </summary>
        public string IdentificationCode {
            get { return m_IdentificationCode; }
            set { m_IdentificationCode = value; }
        }

        #endregion
    }
}
