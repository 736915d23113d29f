/*
 * Groups the DefineItem definitions for an authentication-information element of the sequence
 * data. It holds one definition for the element itself, seven for its child items, and an
 * AuthenticationServerInformationList for the nested server list. Every member is a plain field
 * behind a get/set property, with no checks, defaults or logic. Code that builds these definitions
 * must fill each slot, and code that reads them must allow for null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationInformationNS
{
    /// <summary>
    /// The empty constructor leaves all eight fields null, and no method here fills them, so a new
    /// instance is only useful after its properties are assigned.
    /// </summary>
    public class AuthenticationInformation
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_AuthSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_TrackSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private AuthenticationServerInformationList m_AuthenticationServerInformationList;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_RenewalFlug;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_PublicSetting;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_BoxAdmin;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_PublicInfo;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public AuthenticationInformation()
        {
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem AuthSetting
        {
            // The getter returns the stored reference itself, so changes made to the returned
            // DefineItem show up wherever this object is used.
            get { return m_AuthSetting; }
            set { m_AuthSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem TrackSetting
        {
            get { return m_TrackSetting; }
            set { m_TrackSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public AuthenticationServerInformationList AuthenticationServerInformationList
        {
            // Unlike the other slots, this one holds a list type rather than a single DefineItem,
            // so code walking these definitions needs a separate case for it.
            get { return m_AuthenticationServerInformationList; }
            set { m_AuthenticationServerInformationList = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem RenewalFlug
        {
            get { return m_RenewalFlug; }
            set { m_RenewalFlug = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem PublicSetting
        {
            get { return m_PublicSetting; }
            set { m_PublicSetting = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem BoxAdmin
        {
            get { return m_BoxAdmin; }
            set { m_BoxAdmin = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem PublicInfo
        {
            get { return m_PublicInfo; }
            set { m_PublicInfo = value; }
        }

    }
}
