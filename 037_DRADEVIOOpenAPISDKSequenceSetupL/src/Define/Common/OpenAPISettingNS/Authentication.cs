/*
 * Holds the authentication setting as four DefineItem values: the node locator, an on/off entry, a
 * user name and a password. The properties only store and return them, and no rule links Name or
 * Password to the Enable entry.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPISettingNS
{
    /// <summary>
    /// 認証設定情報
    /// </summary>
    public class Authentication
    {
        /// <summary>
        /// Item_.xmlから外部設定されるアイテム情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// 認証の有無
        /// </summary>
        private DefineItem m_Enable;

        /// <summary>
        /// 認証に使用するユーザ名
        /// </summary>
        private DefineItem m_Name;

        /// <summary>
        /// 認証に使用するパスワード
        /// </summary>
        private DefineItem m_Password;

        #region プロパティ

        /// <summary>
        /// Item_.xmlから外部設定されるアイテム情報のアクセサプロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        /// <summary>
        /// 認証の有無のアクセサプロパティ
        /// </summary>
        public DefineItem Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        /// <summary>
        /// 認証に使用するユーザ名のアクセサプロパティ
        /// </summary>
        public DefineItem Name
        {
            // Name and Password are set independently. Setting one leaves the other as it was.
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
        /// <summary>
        /// 認証に使用するパスワードのアクセサプロパティ
        /// </summary>
        public DefineItem Password
        {
            // The password entry is returned exactly as stored, with no transformation in this
            // class.
            get { return this.m_Password; }
            set { this.m_Password = value; }
        }

        #endregion
    }
}
