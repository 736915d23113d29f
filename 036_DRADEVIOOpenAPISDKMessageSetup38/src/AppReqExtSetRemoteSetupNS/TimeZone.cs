/*
 * Stores a time offset as an Hour string and a Minute string. Clone copies both into a new
 * instance, and the Equals overload checks Hour first and then Minute, returning false at the
 * first field that differs. No parsing or range check is done, so any text is accepted.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS
{
    /// <summary>
    /// データクラス：時差情報1
    /// </summary>
    public class TimeZone
    {
        /// <summary>
        /// Held as text, so "9" and "09" are different values to Equals.
        /// </summary>
        private string m_Hour;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string Hour
        {
            set { m_Hour = value; }
            get { return m_Hour; }
        }

        private string m_Minute;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string Minute
        {
            set { m_Minute = value; }
            get { return m_Minute; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TimeZone() { }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public TimeZone Clone()
        {
            TimeZone ret = new TimeZone();
             
            // Both fields are strings, so copying the references is enough to give the copy its
            // own values.
            ret.Hour = this.m_Hour;
             
            ret.Minute = this.m_Minute;
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(TimeZone obj)
        {
            if (obj != null)
            {

                //Hour
                if (this.m_Hour == null && obj.Hour != null || this.m_Hour != null && obj.Hour == null)
                {
                    // Exactly one Hour is null, which counts as a difference.
                    return false;
                }
                if (this.m_Hour != null && obj.Hour != null && !obj.Hour.Equals(this.m_Hour))
                {
                    return false;
                }



                //Minute
                if (this.m_Minute == null && obj.Minute != null || this.m_Minute != null && obj.Minute == null)
                {
                    // Minute is checked only after Hour matched, either as equal text or as both
                    // null.
                    return false;
                }
                if (this.m_Minute != null && obj.Minute != null && !obj.Minute.Equals(this.m_Minute))
                {
                    return false;
                }


                // Example: ("9","30") against ("9","30") passes both checks and ends here;
                // ("9",null) against ("9",null) does too.
                return true;
            }
            // A null argument gives false.
            return false;
        }
    }
}
