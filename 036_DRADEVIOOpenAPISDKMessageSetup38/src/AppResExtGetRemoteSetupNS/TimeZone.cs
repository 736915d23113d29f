/*
 * Mirrors the request-side TimeZone in its own namespace: an Hour and a Minute stored as strings,
 * copied by Clone and compared field by field by an Equals overload. The two types are separate,
 * so an instance of one cannot be passed to the other's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// データクラス：時差情報1
    /// </summary>
    public class TimeZone
    {
        /// <summary>
        /// No numeric conversion happens, so " 5" with a leading space differs from "5".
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
             
            ret.Hour = this.m_Hour;
             
            // Copying the string references is enough; a later setter call on either instance
            // replaces only that instance's field.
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
                    // One Hour null and the other set means unequal.
                    return false;
                }
                if (this.m_Hour != null && obj.Hour != null && !obj.Hour.Equals(this.m_Hour))
                {
                    return false;
                }



                //Minute
                if (this.m_Minute == null && obj.Minute != null || this.m_Minute != null && obj.Minute == null)
                {
                    return false;
                }
                // Compared only after Hour matched, using ordinal, case-sensitive equality.
                if (this.m_Minute != null && obj.Minute != null && !obj.Minute.Equals(this.m_Minute))
                {
                    return false;
                }


                // Two instances with every field null are equal as well.
                return true;
            }
            // A null argument is never equal.
            return false;
        }
    }
}
