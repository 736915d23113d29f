/*
 * Request model carrying a FunctionVersion object and two strings, WebBrowserFunctionSetting and
 * LicenceCode. It derives from DataModelsBase and converts to and from XML by calling the base
 * class, casting the deserialized result back to this type. Clone copies the two strings and
 * clones FunctionVersion when present. Equals compares FunctionVersion, then
 * WebBrowserFunctionSetting, then LicenceCode, with null matching only null and the first
 * difference returning false.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqActivateBrowserNS
{
    /// <summary>
    /// ブラウザEU申請機能 有効化申請のSchemaに対応するin引数クラスです。
    /// </summary>
    public class ReqActivateBrowser : DataModelsBase
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqActivateBrowser()
        {
            // Only FunctionVersion is set explicitly; the two string fields also start null by
            // default, so a new request has all three members absent.
            m_FunctionVersion = null;
        }
        #endregion コンストラクタ

        #region インスタンスメソッド
        /// <summary>
        /// シリアライズ
        /// </summary>
        public string XmlSerialize()
        {
            // Same signature as the inherited method and no override keyword, so this hides it; a
            // call through a DataModelsBase reference goes to the base method, which does the same
            // work.
            return(base.XmlSerialize());
        }

        /// <summary>
        /// デシリアライズ
        /// </summary>
        /// <param name="s">シリアライズされた文字列</param>
        /// <returns>ReqActivateBrowserインスタンス</returns>
        public ReqActivateBrowser XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base method returns an object of another
            // type.
            return((ReqActivateBrowser)base.XmlDeserialize(s));
        }

        #region Clone/Equals
        /// <summary>
        /// ReqActivateBrowserクラスのデータをクローンします。
        /// </summary>
        public ReqActivateBrowser Clone()
        {
            // The two strings are immutable, so assigning them shares nothing that could change;
            // only FunctionVersion needs its own Clone.
            ReqActivateBrowser cloneObj = new ReqActivateBrowser();

            // FunctionVersionフィールド
            if (m_FunctionVersion != null)
            {
                // Skipped when FunctionVersion is null, which leaves the copy's version null as
                // well.
                cloneObj.FunctionVersion = m_FunctionVersion.Clone();
            }

            // WebBrowserFunctionSettingフィールド
            cloneObj.WebBrowserFunctionSetting = m_WebBrowserFunctionSetting;

            // LicenceCodeフィールド
            cloneObj.LicenceCode = m_LicenceCode;

            return cloneObj;
        }

        /// <summary>
        /// ReqActivateBrowserクラスのデータを比較します。
        /// </summary>
        public bool Equals(ReqActivateBrowser obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // FunctionVersionフィールドの比較
                if (this.m_FunctionVersion == null
                    && obj.FunctionVersion != null
                    || this.m_FunctionVersion != null
                    && obj.FunctionVersion == null)
                {
                    return false;
                }
                // Version objects are compared through FunctionVersion.Equals, called on the
                // argument's value.
                if (this.m_FunctionVersion != null
                    && obj.FunctionVersion != null
                    && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                // WebBrowserFunctionSettingフィールドの比較
                if (this.m_WebBrowserFunctionSetting == null
                    && obj.WebBrowserFunctionSetting != null
                    || this.m_WebBrowserFunctionSetting != null
                    && obj.WebBrowserFunctionSetting == null)
                {
                    return false;
                }
                // Ordinal, case-sensitive string comparison of the browser setting text.
                if (this.m_WebBrowserFunctionSetting != null 
                    && obj.WebBrowserFunctionSetting != null
                    && !obj.WebBrowserFunctionSetting.Equals(this.m_WebBrowserFunctionSetting))
                {
                    return false;
                }

                // LicenceCodeフィールドの比較
                if (this.m_LicenceCode == null
                    && obj.LicenceCode != null
                    || this.m_LicenceCode != null
                    && obj.LicenceCode == null)
                {
                    return false;
                }
                // The code must match exactly, so codes that differ only in letter case do not
                // match.
                if (this.m_LicenceCode != null 
                    && obj.LicenceCode != null 
                    && !obj.LicenceCode.Equals(this.m_LicenceCode))
                {
                    return false;
                }

                return true;
            }
            // A null argument returns false; the method overloads rather than overrides
            // object.Equals, so == still compares references.
            return false;
        }
        #endregion Clone/Equals
        #endregion インスタンスメソッド

        #region Getter/Setter
        /// <summary>
        /// プロパティ：機能パッケージのバージョン情報
        /// 設定アドレスのバージョンが返却されます。
        /// このプロパティに指定された値は無視されます。
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        /// <summary>
        /// The setter stores the caller's FunctionVersion reference; only Clone makes a separate
        /// copy.
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// プロパティ：ブラウザ機能 有効／無効設定
        /// </summary>
        public string WebBrowserFunctionSetting
        {
            get { return m_WebBrowserFunctionSetting; }
            set { m_WebBrowserFunctionSetting = value; }
        }
        private string m_WebBrowserFunctionSetting;

        /// <summary>
        /// プロパティ：機能有効化コード
        /// 半角10文字まで設定可能です。
        /// </summary>
        public string LicenceCode
        {
            get { return m_LicenceCode; }
            set { m_LicenceCode = value; }
        }
        /// <summary>
        /// The setter stores any string unchanged; nothing here checks its length or characters.
        /// </summary>
        private string m_LicenceCode;

        #endregion Getter/Setter
    }
}
