/*
 * Declares the SSL setting item as a MustElement tag with one MustElement attribute, Enable. The
 * item name is "SSLSetting" in capitals, not the class name SslSetting, so anything matching by
 * name sees the string given here.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SslSettingNS
{
    public class SslSetting
    {
        private DefineItem m_ThisItem = new DefineItem("SSLSetting", DefineItem.ItemType.Tag, DefineItem.KDMSType.MustElement);
        private DefineItem m_Enable = new DefineItem("Enable", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }

        #endregion
    }
}
