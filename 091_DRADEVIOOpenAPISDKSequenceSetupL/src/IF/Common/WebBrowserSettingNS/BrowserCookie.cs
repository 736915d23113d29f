/*
 * Groups three cookie-related browser options, Receive, DeleteTiming and Delete, each stored as an
 * uninterpreted string. Clone builds a new instance and copies the three values through the public
 * setters. Equals checks them in the order Receive, DeleteTiming, Delete and exits at the first
 * difference. No rule ties the fields together here, so each one is stored whatever the other two
 * hold.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    public class BrowserCookie
    {
        /// <summary>
        /// Receiveを取得または設定する
        /// </summary>
        public String Receive
        {
            get { return this.m_Receive; }
            set { this.m_Receive = value; }
        }

        /// <summary>
        /// DeleteTimingを取得または設定する
        /// </summary>
        public String DeleteTiming
        {
            get { return this.m_DeleteTiming; }
            set { this.m_DeleteTiming = value; }
        }

        /// <summary>
        /// Deleteを取得または設定する
        /// </summary>
        public String Delete
        {
            get { return this.m_Delete; }
            set { this.m_Delete = value; }
        }

        /// <summary>
        /// Receiveを取得または設定するフィールド
        /// </summary>
        private String m_Receive;

        /// <summary>
        /// DeleteTimingを取得または設定するフィールド
        /// </summary>
        private String m_DeleteTiming;

        /// <summary>
        /// Deleteを取得または設定するフィールド
        /// </summary>
        private String m_Delete;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BrowserCookie()
        {
        }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public BrowserCookie Clone()
        {
            BrowserCookie cloneObj = new BrowserCookie();
            // Assignments go through the setters. Since each setter only stores its value, the
            // order of these three lines does not matter.
            cloneObj.Receive = this.m_Receive;

            cloneObj.DeleteTiming = this.m_DeleteTiming;

            cloneObj.Delete = this.m_Delete;
            return cloneObj;
        }

        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：オブジェクト等しい　false：オブジェクト等しくない</returns>
        public bool Equals(BrowserCookie obj)
        {
            // A null argument returns false without looking at any field.
            if (obj != null)
            {
                if (this.m_Receive == null && obj.Receive != null ||
                   this.m_Receive != null && obj.Receive == null) return false;
                if (this.m_Receive != null && obj.Receive != null)
                {
                    if (!obj.Receive.Equals(this.m_Receive)) return false;
                }
                // Same rule as for Receive: a field that is null on only one side makes the
                // objects unequal, while null on both sides is accepted.
                if (this.m_DeleteTiming == null && obj.DeleteTiming != null ||
                   this.m_DeleteTiming != null && obj.DeleteTiming == null) return false;
                if (this.m_DeleteTiming != null && obj.DeleteTiming != null)
                {
                    if (!obj.DeleteTiming.Equals(this.m_DeleteTiming)) return false;
                }
                if (this.m_Delete == null && obj.Delete != null ||
                   this.m_Delete != null && obj.Delete == null) return false;
                if (this.m_Delete != null && obj.Delete != null)
                {
                    // Ordinal comparison: a value that differs only in case or in trailing spaces
                    // returns false.
                    if (!obj.Delete.Equals(this.m_Delete)) return false;
                }
                // All three fields matched, either as equal strings or as nulls on both sides.
                return true;
            }

            return false;
        }
    }
}
