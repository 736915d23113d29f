/*
 * Holds five string settings for authentication printing and gives them a field-by-field copy and
 * a value comparison. Clone builds a new instance through the public setters, and Equals walks the
 * same five fields in a fixed order, returning false at the first difference. This Equals takes
 * the concrete type rather than object, so it is an overload. Calls through object.Equals(object),
 * and hash-based collections, do not use it, and GetHashCode is unchanged.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    #region 構造体
    /// <summary>
    /// Touch and Go 認証印刷設定
    /// </summary>
    public class AuthenticationPrintSetting
    {
        /// <summary>
        /// Backing fields for the public properties. They start as null, and nothing in the class
        /// parses, trims or range-checks the text put into them.
        /// </summary>
        private string m_TouchAndPrint;
        private string m_PublicUserJob;
        private string m_PrintAction;
        private string m_TransitToBasicScreenAfterAuthAndPrint;
        private string m_AuthenticationPrintDefaultSetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthenticationPrintSetting()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>AuthenticationPrintSettingインスタンス</returns>
        public AuthenticationPrintSetting Clone()
        {
            // Each string reference is assigned directly to the new object. Strings are immutable,
            // so a later change to either instance's properties does not affect the other.
            AuthenticationPrintSetting cloneObj = new AuthenticationPrintSetting();
            cloneObj.TouchAndPrint = m_TouchAndPrint;
            cloneObj.PublicUserJob = m_PublicUserJob;
            cloneObj.PrintAction = m_PrintAction;
            cloneObj.TransitToBasicScreenAfterAuthAndPrint = m_TransitToBasicScreenAfterAuthAndPrint;
            cloneObj.AuthenticationPrintDefaultSetting = m_AuthenticationPrintDefaultSetting;
            return cloneObj;
        }

        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元AuthenticationPrintSettingインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(AuthenticationPrintSetting obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // A null on exactly one side counts as a difference. For example,
                // this.TouchAndPrint == null with obj.TouchAndPrint == "1" returns false here. Two
                // nulls pass this test and also skip the next one, so they count as equal.
                if (this.m_TouchAndPrint == null
                    && obj.TouchAndPrint != null
                    || this.m_TouchAndPrint != null
                    && obj.TouchAndPrint == null)
                {
                    return false;
                }
                // Both sides are non-null here, so calling Equals on obj's value cannot throw.
                // String.Equals is ordinal and case-sensitive, so "ON" and "on" differ.
                if (this.m_TouchAndPrint != null
                    && obj.TouchAndPrint != null
                    && !obj.TouchAndPrint.Equals(this.m_TouchAndPrint))
                {
                    return false;
                }

                if (this.m_PublicUserJob == null
                    && obj.PublicUserJob != null
                    || this.m_PublicUserJob != null
                    && obj.PublicUserJob == null)
                {
                    return false;
                }
                if (this.m_PublicUserJob != null
                    && obj.PublicUserJob != null
                    && !obj.PublicUserJob.Equals(this.m_PublicUserJob))
                {
                    return false;
                }

                if (this.m_PrintAction == null
                    && obj.PrintAction != null
                    || this.m_PrintAction != null
                    && obj.PrintAction == null)
                {
                    return false;
                }
                if (this.m_PrintAction != null
                    && obj.PrintAction != null
                    && !obj.PrintAction.Equals(this.m_PrintAction))
                {
                    return false;
                }

                if (this.m_TransitToBasicScreenAfterAuthAndPrint == null
                    && obj.TransitToBasicScreenAfterAuthAndPrint != null
                    || this.m_TransitToBasicScreenAfterAuthAndPrint != null
                    && obj.TransitToBasicScreenAfterAuthAndPrint == null)
                {
                    return false;
                }
                if (this.m_TransitToBasicScreenAfterAuthAndPrint != null
                    && obj.TransitToBasicScreenAfterAuthAndPrint != null
                    && !obj.TransitToBasicScreenAfterAuthAndPrint.Equals(this.m_TransitToBasicScreenAfterAuthAndPrint))
                {
                    return false;
                }

                if (this.m_AuthenticationPrintDefaultSetting == null
                    && obj.AuthenticationPrintDefaultSetting != null
                    || this.m_AuthenticationPrintDefaultSetting != null
                    && obj.AuthenticationPrintDefaultSetting == null)
                {
                    return false;
                }
                if (this.m_AuthenticationPrintDefaultSetting != null
                    && obj.AuthenticationPrintDefaultSetting != null
                    && !obj.AuthenticationPrintDefaultSetting.Equals(this.m_AuthenticationPrintDefaultSetting))
                {
                    return false;
                }


                // Reached only when all five fields matched under the null rules above.
                return true;
            }
            // A null argument is never equal, even to an instance whose fields are all null.
            return false;
        }

        /// <summary>
        /// TouchAndPrint
        /// Touch and Go 初期ボタン押下時に認証しますか？
        /// </summary>
        public string TouchAndPrint
        {
            // Plain pass-through accessors, so Clone and Equals see exactly what was last set.
            get { return m_TouchAndPrint; }
            set { m_TouchAndPrint = value; }
        }

        /// <summary>
        /// PublicUserJob
        /// 公共ユーザーの印刷ジョブの印刷
        /// </summary>
        public string PublicUserJob
        {
            get { return m_PublicUserJob; }
            set { m_PublicUserJob = value; }
        }

        /// <summary>
        /// PrintAction
        /// 認証後の印刷の実行
        /// </summary>
        public string PrintAction
        {
            get { return m_PrintAction; }
            set { m_PrintAction = value; }
        }

        /// <summary>
        /// TransitToBasicScreenAfterAuthAndPrint
        /// 認証印刷後に基本画面へ遷移する
        /// </summary>
        public string TransitToBasicScreenAfterAuthAndPrint
        {
            get { return m_TransitToBasicScreenAfterAuthAndPrint; }
            set { m_TransitToBasicScreenAfterAuthAndPrint = value; }
        }

        /// <summary>
        /// AuthenticationPrintDefaultSetting
        /// ジョブの初期値に公共ボックスを含む
        /// </summary>
        public string AuthenticationPrintDefaultSetting
        {
            get { return m_AuthenticationPrintDefaultSetting; }
            set { m_AuthenticationPrintDefaultSetting = value; }
        }

    }
    #endregion 構造体
}
