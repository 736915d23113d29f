/*
 * Holds the WebDavConfiguration item, a ContainElement tag with six DataValue children, Address,
 * PortNo, Folder, User, Password and Proxy, each marked MustElement. A nested WebDavSslSetting
 * object holds its SSL part. Each instance builds its own descriptors in field initializers, so
 * two configurations share a DefineItem only when a caller assigns the same one to both through a
 * setter.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ImageTransferProtocolSettingNS
{
    public class WebDavConfiguration
    {
        private DefineItem m_ThisItem = new DefineItem("WebDavConfiguration", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private DefineItem m_Address = new DefineItem("Address", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);
        /// <summary>
        /// PortNo carries the same ItemType and KDMSType as the text fields around it, so this
        /// class draws no line between numeric and textual children.
        /// </summary>
        private DefineItem m_PortNo = new DefineItem("PortNo", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);
        private DefineItem m_Folder = new DefineItem("Folder", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);
        private DefineItem m_User = new DefineItem("User", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);
        private DefineItem m_Password = new DefineItem("Password", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);
        private DefineItem m_Proxy = new DefineItem("Proxy", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);
        /// <summary>
        /// WebDavSslSetting is a definition object, not a DefineItem, so it is reached by a second
        /// property step, for example config.WebDavSslSetting. Assigning null through its setter
        /// makes that property return null.
        /// </summary>
        private WebDavSslSetting m_WebDavSslSetting = new WebDavSslSetting();

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Address
        {
            set { m_Address = value; }
            get { return m_Address; }
        }

        public DefineItem PortNo
        {
            set { m_PortNo = value; }
            get { return m_PortNo; }
        }

        public DefineItem Folder
        {
            set { m_Folder = value; }
            get { return m_Folder; }
        }

        public DefineItem User
        {
            set { m_User = value; }
            get { return m_User; }
        }

        public DefineItem Password
        {
            set { m_Password = value; }
            get { return m_Password; }
        }

        public DefineItem Proxy
        {
            set { m_Proxy = value; }
            get { return m_Proxy; }
        }

        public WebDavSslSetting WebDavSslSetting
        {
            set { m_WebDavSslSetting = value; }
            get { return m_WebDavSslSetting; }
        }
        #endregion
    }
}
