/*
 * Describes one RAW port entry as three nullable strings: an index, an enable flag and a port
 * number. Clone copies the three strings into a new object. Equals compares Index, Enable and
 * PortNo in that order, returns false at the first difference, and counts null on both sides as a
 * match.
 */
using System ;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpIpSettingNS
{
    /// <summary>
    /// RAWポート番号
    /// </summary>
    public class RawPortNo
    {
        /// <summary>
        /// RAWポート番号 インデックス格納用
        /// </summary>
        private string m_Index;
        /// <summary>
        /// RAWポート番号 有効/無効格納用
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// RAWポート番号 ポート番号格納用
        /// </summary>
        private string m_PortNo;
        #region Constructor
        /// <summary>
        /// RAWポート番号デフォルトコンストラクタ
        /// </summary>
        public RawPortNo()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>コピーされたオブジェクト</returns>
        public RawPortNo Clone()
        {
            // Strings are immutable, so this member-by-member assignment gives a fully separate
            // copy.
            RawPortNo wkObj = new RawPortNo();
            wkObj.Index = m_Index;
            wkObj.Enable = m_Enable;
            wkObj.PortNo = m_PortNo;

            return wkObj;
        }
        #endregion
        #region Method
        /// <summary>
        /// RAWポート番号クラスの全プロパティの値が、引数に指定されたインスタンスの各プロパティが持つ値と等価であるかを確認
        /// </summary>
        /// <param name="obj">同じクラス型のインスタンス</param>
        /// <returns>全てのプロパティの値が等しい場合に「True」を返却、それ以外は「false」を返却</returns>
        public bool Equals(RawPortNo obj)
        {
            // Null never equals an entry here; the method returns false.
            if (obj != null)
            {

                // Index
                if (m_Index == null && obj.Index != null) {
                    return false;
                }
                if (m_Index != null && obj.Index == null) {
                    return false;
                }
                // The index takes part in equality, so two entries with the same port but
                // different indexes are unequal.
                if (m_Index != null && obj.Index != null) {
                    if (!obj.Index.Equals(m_Index)) {
                        return false;
                    }
                }

                // Enable
                if (m_Enable == null && obj.Enable != null) {
                    return false;
                }
                if (m_Enable != null && obj.Enable == null) {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null) {
                    // Enable values are compared exactly as stored, so a difference only in letter
                    // case still counts as a difference.
                    if (!obj.Enable.Equals(m_Enable)) {
                        return false;
                    }
                }

                // PortNo
                if (m_PortNo == null && obj.PortNo != null) {
                    return false;
                }
                if (m_PortNo != null && obj.PortNo == null) {
                    return false;
                }
                // Port values are compared as text: "9100" and " 9100" with a leading space
                // differ, because nothing is trimmed or parsed.
                if (m_PortNo != null && obj.PortNo != null) {
                    if (!obj.PortNo.Equals(m_PortNo)) {
                        return false;
                    }
                }


                // All three members matched or were null on both sides.
                return true;
            }

            return false;
        }

        #endregion


        #region  Getter/Setter


        /// <summary>
        /// インデックスを取得・設定する
        /// </summary>
        public string Index {
            // Index is kept as a string; nothing here ties it to a position in a collection or
            // checks its range.
            get { return m_Index; }
            set { m_Index = value; }
        }
        /// <summary>
        /// 有効/無効を取得・設定する
        /// </summary>
        public string Enable {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary>
        /// ポート番号を取得・設定する
        /// </summary>
        public string PortNo {
            // The port is stored exactly as set, with no range check on its text.
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        #endregion
    }
}
