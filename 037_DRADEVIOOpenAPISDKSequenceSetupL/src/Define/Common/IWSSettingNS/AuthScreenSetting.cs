/*
 * Groups the API authentication-screen setting as three DefineItem values: the node locator, an
 * on/off entry and an application identifier. The properties only store and return the values, and
 * nothing ties ApplicationID to Enable, so a caller may set one without the other.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IWSSettingNS
{
    /// <summary>
    /// OpenAPIの認証画面設定定義情報
    /// </summary>
    public class AuthScreenSetting
    {
        /// <summary>
        /// Define_.xmlで設定される相対X-Path
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// OpenAPIの認証画面設定の有無
        /// </summary>
        private DefineItem m_Enable;

        /// <summary>
        /// OpenAPIの認証画面設定アプリケーション識別子
        /// </summary>
        private DefineItem m_ApplicationID;

        #region プロパティ

        /// <summary>
        /// Define_.xmlで設定される相対X-Pathのアクセサプロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            // No property checks its argument. Each getter hands back what its setter last
            // received.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        /// <summary>
        /// OpenAPIの認証画面設定の有無アクセサプロパティ
        /// </summary>
        public DefineItem Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        /// <summary>
        /// OpenAPIの認証画面設定アプリケーション識別子
        /// </summary>
        public DefineItem ApplicationID
        {
            get { return this.m_ApplicationID; }
            set { this.m_ApplicationID = value; }
        }

        #endregion
    }
}
