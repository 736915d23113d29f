/*
 * Defines five setting holders. BrowserTLS12, BrowserTable, BrowserOffLineDisplay and
 * BrowserOffLine each carry one text Enable value, while BrowserBasicSetting gathers two strings
 * and six nested objects. Every class offers Clone, which builds a new instance and clones any
 * non-null nested object so the copy shares none with the source. Each also has a typed Equals
 * that compares members in declaration order, lets null match only null and stops at the first
 * difference. No accessor validates or converts values; the classes are plain containers.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    #region 構造体
    /// <summary>
    /// WebURLのTLS1.2への対応を選択
    /// </summary>
    public class BrowserTLS12
    {
        /// <summary>
        /// Raw text; nothing here restricts which values Enable may hold.
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserTLS12()
        {
        }
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>BrowserTLS12インスタンス</returns>
        public BrowserTLS12 Clone()
        {
            // Copying the string reference is enough because strings are immutable.
            BrowserTLS12 cloneObj = new BrowserTLS12();
            cloneObj.Enable = m_Enable;
            return cloneObj;
        }
        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元BrowserTLS12インスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(BrowserTLS12 obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // A null on exactly one side returns false; two nulls skip both tests and reach
                // the final true.
                if (this.m_Enable == null
                    && obj.Enable != null
                    || this.m_Enable != null
                    && obj.Enable == null)
                {
                    return false;
                }
                // Ordinal, case-sensitive comparison, so values that differ only in letter case
                // are unequal.
                if (this.m_Enable != null
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                return true;
            }
            // A null argument gives false; as an overload of Equals, this is not what == or
            // object.Equals call.
            return false;
        }
        /// <summary>
        /// Enable
        /// 有効/無効を設定
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }

    /// <summary>
    /// Webブラウザーの表示
    /// </summary>
    public class BrowserTable
    {
        /// <summary>
        /// Starts null, since the constructor assigns nothing, and stays null in a clone until it
        /// is set.
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserTable()
        {
        }
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>BrowserTableインスタンス</returns>
        public BrowserTable Clone()
        {
            // New instance with the same Enable reference; later assignments to either object do
            // not affect the other.
            BrowserTable cloneObj = new BrowserTable();
            cloneObj.Enable = m_Enable;
            return cloneObj;
        }
        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元BrowserTableインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(BrowserTable obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Guards the String.Equals call below, which would throw NullReferenceException if
                // made on a null obj.Enable.
                if (this.m_Enable == null
                    && obj.Enable != null
                    || this.m_Enable != null
                    && obj.Enable == null)
                {
                    return false;
                }
                // Example: "1" against "1" passes and returns true below; "1" against "01" returns
                // false here.
                if (this.m_Enable != null
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// Enable
        /// 有効/無効を設定
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
 
    /// <summary>
    /// Webブラウザー[オフラインで表示]ボタン
    /// </summary>
    public class BrowserOffLineDisplay
    {
        /// <summary>
        /// As in the other single-value holders here, the one field is text and starts null.
        /// </summary>
        private string m_Enable;
 
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserOffLineDisplay()
        {
        }
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>BrowserOffLineDisplayインスタンス</returns>
        public BrowserOffLineDisplay Clone()
        {
            // A shallow copy of one immutable string is a full copy.
            BrowserOffLineDisplay cloneObj = new BrowserOffLineDisplay();
            cloneObj.Enable = m_Enable;
            return cloneObj;
        }
        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元BrowserOffLineDisplayインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(BrowserOffLineDisplay obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Presence check: false if only one side has Enable set.
                if (this.m_Enable == null
                    && obj.Enable != null
                    || this.m_Enable != null
                    && obj.Enable == null)
                {
                    return false;
                }
                // An exact string match is required with no trimming, so a trailing space makes
                // the values differ.
                if (this.m_Enable != null
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
 
                return true;
            }
            // A null argument always ends here with false.
            return false;
        }
        /// <summary>
        /// Enable
        /// 有効/無効を設定
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
 
    /// <summary>
    /// Webブラウザーのオフライン時に使用するページ
    /// </summary>
    public class BrowserOffLine
    {
        /// <summary>
        /// Same shape as BrowserOffLineDisplay but a separate type, so an instance of one can never
        /// be passed to the other's Equals.
        /// </summary>
        private string m_Enable;
 
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserOffLine()
        {
        }
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>BrowserOffLineインスタンス</returns>
        public BrowserOffLine Clone()
        {
            // Fresh instance; the source and the copy can then be edited independently.
            BrowserOffLine cloneObj = new BrowserOffLine();
            cloneObj.Enable = m_Enable;
            return cloneObj;
        }
        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元BrowserOffLineインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(BrowserOffLine obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Presence test first, so String.Equals below is never called on a null receiver.
                if (this.m_Enable == null
                    && obj.Enable != null
                    || this.m_Enable != null
                    && obj.Enable == null)
                {
                    return false;
                }
                // Compares with the argument's value as receiver; string equality is symmetric, so
                // this order does not change the result.
                if (this.m_Enable != null
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
 
                return true;
            }
            // A null argument returns false without touching any member.
            return false;
        }
        /// <summary>
        /// Enable
        /// 有効/無効を設定
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }

    /// <summary>
    /// ブラウザ基本設定
    /// </summary>
    public class BrowserBasicSetting
    {
        /// <summary>
        /// BrowserStartUpSetting and KeyboardSetting are strings copied by reference in Clone; the
        /// other six fields are objects that Clone duplicates through their own Clone methods.
        /// </summary>
        private string m_BrowserStartUpSetting;
        private BrowserSecurity m_BrowserSecurity;
        private BrowserCookie m_BrowserCookie;
        private BrowserCache m_BrowserCache;
        private BrowserProxy m_BrowserProxy;
        private BrowserAuthenticationInformation m_BrowserAuthenticationInformation;
        private string m_KeyboardSetting;
        private FontSetting m_FontSetting;
 
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserBasicSetting()
        {
            // Nested settings begin null; a null member is left null by Clone and matches only
            // another null in Equals.
            m_BrowserSecurity = null;
            m_BrowserCookie = null;
            m_BrowserCache = null;
            m_BrowserProxy = null;
            m_BrowserAuthenticationInformation = null;
            m_FontSetting = null;
        }
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>BrowserBasicSettingインスタンス</returns>
        public BrowserBasicSetting Clone()
        {
            // Starts from the constructor's all-null state, so members that are absent in the
            // source need no assignment.
            BrowserBasicSetting cloneObj = new BrowserBasicSetting();
            cloneObj.BrowserStartUpSetting = m_BrowserStartUpSetting;
            // Each nested object is cloned only when present, since calling Clone on a null member
            // would throw NullReferenceException.
            if (m_BrowserSecurity != null)
            {
                cloneObj.BrowserSecurity = m_BrowserSecurity.Clone();
            }
            if (m_BrowserCookie != null)
            {
                cloneObj.BrowserCookie = m_BrowserCookie.Clone();
            }
            if (m_BrowserCache != null)
            {
                cloneObj.BrowserCache = m_BrowserCache.Clone();
            }
            if (m_BrowserProxy != null)
            {
                cloneObj.BrowserProxy = m_BrowserProxy.Clone();
            }
            if (m_BrowserAuthenticationInformation != null)
            {
                // Cloning keeps the copy's authentication object separate, so changing it in one
                // setting does not alter the other.
                cloneObj.BrowserAuthenticationInformation = m_BrowserAuthenticationInformation.Clone();
            }
            // KeyboardSetting is a string, so it is assigned directly even though it sits among
            // cloned members.
            cloneObj.KeyboardSetting = m_KeyboardSetting;
            if (m_FontSetting != null)
            {
                // FontSetting is cloned last; a null FontSetting stays null in the copy.
                cloneObj.FontSetting = m_FontSetting.Clone();
            }
            return cloneObj;
        }
        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元BrowserBasicSettingインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(BrowserBasicSetting obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Members are compared in declaration order: startup string, security, cookie,
                // cache, proxy, authentication, keyboard string, font. The first difference
                // returns false, so the order decides only which difference stops the walk, not
                // the result.
                if (this.m_BrowserStartUpSetting == null
                    && obj.BrowserStartUpSetting != null
                    || this.m_BrowserStartUpSetting != null
                    && obj.BrowserStartUpSetting == null)
                {
                    return false;
                }
                // The startup setting is compared as an exact ordinal string.
                if (this.m_BrowserStartUpSetting != null
                    && obj.BrowserStartUpSetting != null
                    && !obj.BrowserStartUpSetting.Equals(this.m_BrowserStartUpSetting))
                {
                    return false;
                }
 
                // Nested objects are compared by their own Equals, called on the argument's member
                // with this instance's member as the parameter.
                if (this.m_BrowserSecurity == null
                    && obj.BrowserSecurity != null
                    || this.m_BrowserSecurity != null
                    && obj.BrowserSecurity == null)
                {
                    return false;
                }
                // Example: both sides hold a BrowserSecurity object; if its Equals returns false,
                // cookie, cache and the rest are never examined.
                if (this.m_BrowserSecurity != null
                    && obj.BrowserSecurity != null
                    && !obj.BrowserSecurity.Equals(this.m_BrowserSecurity))
                {
                    return false;
                }
 
                if (this.m_BrowserCookie == null
                    && obj.BrowserCookie != null
                    || this.m_BrowserCookie != null
                    && obj.BrowserCookie == null)
                {
                    return false;
                }
                // BrowserCookie, BrowserCache and BrowserProxy follow the same two steps: a
                // presence mismatch test, then the nested Equals.
                if (this.m_BrowserCookie != null
                    && obj.BrowserCookie != null
                    && !obj.BrowserCookie.Equals(this.m_BrowserCookie))
                {
                    return false;
                }
 
                if (this.m_BrowserCache == null
                    && obj.BrowserCache != null
                    || this.m_BrowserCache != null
                    && obj.BrowserCache == null)
                {
                    return false;
                }
                if (this.m_BrowserCache != null
                    && obj.BrowserCache != null
                    && !obj.BrowserCache.Equals(this.m_BrowserCache))
                {
                    return false;
                }
 
                if (this.m_BrowserProxy == null
                    && obj.BrowserProxy != null
                    || this.m_BrowserProxy != null
                    && obj.BrowserProxy == null)
                {
                    return false;
                }
                if (this.m_BrowserProxy != null
                    && obj.BrowserProxy != null
                    && !obj.BrowserProxy.Equals(this.m_BrowserProxy))
                {
                    return false;
                }
 
                // Authentication information is compared as a whole object; its inner fields are
                // left to its own Equals.
                if (this.m_BrowserAuthenticationInformation == null
                    && obj.BrowserAuthenticationInformation != null
                    || this.m_BrowserAuthenticationInformation != null
                    && obj.BrowserAuthenticationInformation == null)
                {
                    return false;
                }
                if (this.m_BrowserAuthenticationInformation != null
                    && obj.BrowserAuthenticationInformation != null
                    && !obj.BrowserAuthenticationInformation.Equals(this.m_BrowserAuthenticationInformation))
                {
                    return false;
                }
 
                // KeyboardSetting is compared as an ordinal, case-sensitive string.
                if (this.m_KeyboardSetting == null
                    && obj.KeyboardSetting != null
                    || this.m_KeyboardSetting != null
                    && obj.KeyboardSetting == null)
                {
                    return false;
                }
                if (this.m_KeyboardSetting != null
                    && obj.KeyboardSetting != null
                    && !obj.KeyboardSetting.Equals(this.m_KeyboardSetting))
                {
                    return false;
                }
 
                if (this.m_FontSetting == null
                    && obj.FontSetting != null
                    || this.m_FontSetting != null
                    && obj.FontSetting == null)
                {
                    return false;
                }
                if (this.m_FontSetting != null
                    && obj.FontSetting != null
                    && !obj.FontSetting.Equals(this.m_FontSetting))
                {
                    return false;
                }
 
                // Reached only when all eight members matched, each pair being both null or equal.
                return true;
            }
            // A null argument yields false; this typed overload does not replace object.Equals for
            // == or collections.
            return false;
        }
 
        /// <summary>
        /// BrowserStartUpSetting
        /// ブラウザー起動時の動作
        /// </summary>
        public string BrowserStartUpSetting
        {
            // Accessors store and return values unchanged; no member here validates its text.
            get { return m_BrowserStartUpSetting; }
            set { m_BrowserStartUpSetting = value; }
        }
        /// <summary>
        /// BrowserSecurity
        /// Webブラウザーのセキュリティに関する設定
        /// </summary>
        public BrowserSecurity BrowserSecurity
        {
            // The setter keeps the caller's reference, so a BrowserSecurity object assigned to two
            // holders is shared by both; Clone gives each an independent copy.
            get { return m_BrowserSecurity; }
            set { m_BrowserSecurity = value; }
        }
        /// <summary>
        /// BrowserCookie
        /// Webブラウザーのクッキーに関する設定
        /// </summary>
        public BrowserCookie BrowserCookie
        {
            get { return m_BrowserCookie; }
            set { m_BrowserCookie = value; }
        }
        /// <summary>
        /// BrowserCache
        /// Webブラウザーのキャッシュに関する設定
        /// </summary>
        public BrowserCache BrowserCache
        {
            get { return m_BrowserCache; }
            set { m_BrowserCache = value; }
        }
        /// <summary>
        /// BrowserProxy
        /// Webブラウザーのプロキシーに関する設定
        /// </summary>
        public BrowserProxy BrowserProxy
        {
            get { return m_BrowserProxy; }
            set { m_BrowserProxy = value; }
        }
        /// <summary>
        /// BrowserAuthenticationInformation
        /// Webブラウザーの認証情報に関する設定
        /// </summary>
        public BrowserAuthenticationInformation BrowserAuthenticationInformation
        {
            get { return m_BrowserAuthenticationInformation; }
            set { m_BrowserAuthenticationInformation = value; }
        }
        /// <summary>
        /// KeyboardSetting
        /// 指定した文字列開始文字で指定の文字コードを入力を許可する
        /// </summary>
        public string KeyboardSetting
        {
            // Holds text only; this class does not interpret it.
            get { return m_KeyboardSetting; }
            set { m_KeyboardSetting = value; }
        }
        /// <summary>
        /// FontSetting
        /// フォントの大きさを一段階大きくする
        /// </summary>
        public FontSetting FontSetting
        {
            // The getter exposes the live nested object, so edits made through it change this
            // instance.
            get { return m_FontSetting; }
            set { m_FontSetting = value; }
        }
    }
    #endregion 構造体
}
