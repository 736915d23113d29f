/*
 * Data holder for one operator AuthKey string. Clone returns a separate instance with the same
 * key, and Equals compares keys, treating two nulls as equal and a null argument as unequal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetConfigFileNS
{
    /// <summary>
    /// データクラス：操作者情報
    /// </summary>
    public class OperatorInfo
    {
        private string m_AuthKey;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string AuthKey
        {
            set { m_AuthKey = value; }
            get { return m_AuthKey; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperatorInfo() { }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo ret = new OperatorInfo();
             
            // Only one field exists, so this single assignment makes the whole copy.
            ret.AuthKey = this.m_AuthKey;
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(OperatorInfo obj)
        {
            if (obj != null)
            {

                //AuthKey
                if (this.m_AuthKey == null && obj.AuthKey != null || this.m_AuthKey != null && obj.AuthKey == null)
                {
                    // One key is null and the other is not, so they are unequal; the && pairs are
                    // evaluated before the ||.
                    return false;
                }
                // With both keys present, case and every character must match for the keys to be
                // equal.
                if (this.m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(this.m_AuthKey))
                {
                    return false;
                }


                // Also reached when both keys are null.
                return true;
            }
            return false;
        }
    }
}
