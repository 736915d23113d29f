/*
 * Records four display function slots, numbered 0 to 3, as nullable strings, with a copy method
 * and a slot-by-slot comparison. Clone assigns all four strings to a new instance. Equals compares
 * Function0 through Function3 in order and returns false at the first slot that differs. Each
 * slot's tests form an if/else-if chain, so at most one of the three tests acts, with the same
 * outcome as separate checks.
 */
using System ;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary>
    /// アプリケーション本体用キー割当
    /// </summary>
    public class ApplicationKeyAllocation
    {
        /// <summary>
        /// アプリケーション本体用キー割当 表示機能0格納用
        /// </summary>
        private string m_Function0;
        /// <summary>
        /// アプリケーション本体用キー割当 表示機能1格納用
        /// </summary>
        private string m_Function1;
        /// <summary>
        /// アプリケーション本体用キー割当 表示機能2格納用
        /// </summary>
        private string m_Function2;
        /// <summary>
        /// アプリケーション本体用キー割当 表示機能3格納用
        /// </summary>
        private string m_Function3;
        #region Constructor
        /// <summary>
        /// アプリケーション本体用キー割当デフォルトコンストラクタ
        /// </summary>
        public ApplicationKeyAllocation()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>コピーされたオブジェクト</returns>
        public ApplicationKeyAllocation Clone()
        {
            // Four immutable strings make this assignment a complete copy.
            ApplicationKeyAllocation wkObj = new ApplicationKeyAllocation();
            wkObj.Function0 = m_Function0;
            wkObj.Function1 = m_Function1;
            wkObj.Function2 = m_Function2;
            wkObj.Function3 = m_Function3;

            return wkObj;
        }
        #endregion
        #region Method
        /// <summary>
        /// アプリケーション本体用キー割当クラスの全プロパティの値が、引数に指定されたインスタンスの各プロパティが持つ値と等価であるかを確認
        /// </summary>
        /// <param name="obj">同じクラス型のインスタンス</param>
        /// <returns>全てのプロパティの値が等しい場合に「True」を返却、それ以外は「false」を返却</returns>
        public bool Equals(ApplicationKeyAllocation obj)
        {
            // A null argument is treated as unequal.
            if (obj != null)
            {

                // Function0
                if (m_Function0 == null && obj.Function0 != null) {
                    return false;
                }else if(m_Function0 != null && obj.Function0 == null) {
                    return false;
                }
                else if (m_Function0 != null && obj.Function0 != null) {
                    // The else-if chain reaches this test only when both slots hold values. Two
                    // null slots match none of the branches and fall through to the next slot.
                    if (!obj.Function0.Equals(m_Function0)) {
                        return false;
                    }
                }

                // Function1
                if (m_Function1 == null && obj.Function1 != null) {
                    return false;
                }else if(m_Function1 != null && obj.Function1 == null) {
                    return false;
                }
                else if (m_Function1 != null && obj.Function1 != null) {
                    // Slots are compared by position, so the same values in a different order,
                    // such as Function1 and Function2 swapped, make the objects unequal.
                    if (!obj.Function1.Equals(m_Function1)) {
                        return false;
                    }
                }

                // Function2
                if (m_Function2 == null && obj.Function2 != null) {
                    return false;
                }else if(m_Function2 != null && obj.Function2 == null) {
                    return false;
                }
                else if (m_Function2 != null && obj.Function2 != null) {
                    if (!obj.Function2.Equals(m_Function2)) {
                        return false;
                    }
                }

                // Function3
                if (m_Function3 == null && obj.Function3 != null) {
                    return false;
                }else if(m_Function3 != null && obj.Function3 == null) {
                    return false;
                }
                else if (m_Function3 != null && obj.Function3 != null) {
                    // The comparison is ordinal and case-sensitive, so a difference only in letter
                    // case within a slot counts as a difference.
                    if (!obj.Function3.Equals(m_Function3)) {
                        return false;
                    }
                }


                // All four slots matched or were null on both sides.
                return true;
            }

            return false;
        }

        #endregion


        #region  Getter/Setter


        /// <summary>
        /// 表示機能0を取得・設定する
        /// </summary>
        public string Function0 {
            // Each slot is an independent property; setting one leaves the others untouched, and
            // any string is accepted.
            get { return m_Function0; }
            set { m_Function0 = value; }
        }
        /// <summary>
        /// 表示機能1を取得・設定する
        /// </summary>
        public string Function1 {
            get { return m_Function1; }
            set { m_Function1 = value; }
        }
        /// <summary>
        /// 表示機能2を取得・設定する
        /// </summary>
        public string Function2 {
            get { return m_Function2; }
            set { m_Function2 = value; }
        }
        /// <summary>
        /// 表示機能3を取得・設定する
        /// </summary>
        public string Function3 {
            // No check ties the four slots together, so the same value in several slots is stored
            // as given.
            get { return m_Function3; }
            set { m_Function3 = value; }
        }

        #endregion
    }
}
