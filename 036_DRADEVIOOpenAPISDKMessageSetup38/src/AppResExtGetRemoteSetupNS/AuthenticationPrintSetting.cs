/*
 * Holds three string settings, TouchAndPrint, PublicUserJob and PrintAction, for an authentication
 * print setup. Clone copies all three into a new instance. The Equals overload compares them in
 * that order, returning false at the first mismatch and true only when every pair is equal or both
 * null. The values are opaque text, and nothing here checks their content.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// データクラス：認証プリント設定
    /// </summary>
    public class AuthenticationPrintSetting
    {
        /// <summary>
        /// Null until set; Equals treats null as a distinct value that only matches another null.
        /// </summary>
        private string m_TouchAndPrint;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string TouchAndPrint
        {
            set { m_TouchAndPrint = value; }
            get { return m_TouchAndPrint; }
        }

        private string m_PublicUserJob;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string PublicUserJob
        {
            set { m_PublicUserJob = value; }
            get { return m_PublicUserJob; }
        }

        private string m_PrintAction;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string PrintAction
        {
            set { m_PrintAction = value; }
            get { return m_PrintAction; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthenticationPrintSetting() { }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public AuthenticationPrintSetting Clone()
        {
            AuthenticationPrintSetting ret = new AuthenticationPrintSetting();
             
            // Each assignment goes through the public setter; because the fields are strings, the
            // copy and the original can share references without one affecting the other.
            ret.TouchAndPrint = this.m_TouchAndPrint;
             
            ret.PublicUserJob = this.m_PublicUserJob;
             
            ret.PrintAction = this.m_PrintAction;
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(AuthenticationPrintSetting obj)
        {
            if (obj != null)
            {

                //TouchAndPrint
                if (this.m_TouchAndPrint == null && obj.TouchAndPrint != null || this.m_TouchAndPrint != null && obj.TouchAndPrint == null)
                {
                    // Null against non-null, in either direction, ends the comparison.
                    return false;
                }
                // When both are present, they are compared by string.Equals, which is
                // case-sensitive, so "On" and "on" differ.
                if (this.m_TouchAndPrint != null && obj.TouchAndPrint != null && !obj.TouchAndPrint.Equals(this.m_TouchAndPrint))
                {
                    return false;
                }



                //PublicUserJob
                if (this.m_PublicUserJob == null && obj.PublicUserJob != null || this.m_PublicUserJob != null && obj.PublicUserJob == null)
                {
                    // PublicUserJob is only checked once TouchAndPrint has matched.
                    return false;
                }
                if (this.m_PublicUserJob != null && obj.PublicUserJob != null && !obj.PublicUserJob.Equals(this.m_PublicUserJob))
                {
                    return false;
                }



                //PrintAction
                if (this.m_PrintAction == null && obj.PrintAction != null || this.m_PrintAction != null && obj.PrintAction == null)
                {
                    return false;
                }
                // This is the last field; a difference here still returns false even though the
                // first two matched.
                if (this.m_PrintAction != null && obj.PrintAction != null && !obj.PrintAction.Equals(this.m_PrintAction))
                {
                    return false;
                }


                // Example: (null,"1","2") against (null,"1","2") reaches here, since the two null
                // TouchAndPrint values count as equal.
                return true;
            }
            // obj was null.
            return false;
        }
    }
}
