/*
 * Holds one primary-setting entry as six independent slots: its own DefineItem, DefineItems for
 * address, port number, destination URI and timeout, and a nested SslSetting. The constructor does
 * nothing, so every slot starts at its field's default until a caller assigns it. Each property
 * pair only reads or writes its own backing field. There is no validation, conversion or link
 * between slots, so keeping them consistent is left to whoever fills the object.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenApplicationKeyNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MessageBoxNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DelimiterParameterNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// PrimarySetting
    /// </summary>
    public class PrimarySetting
    {
        /// <summary>
        /// PrimarySetting
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Address
        /// </summary>
        private DefineItem m_Address;
        /// <summary>
        /// PortNo
        /// </summary>
        private DefineItem m_PortNo;
        /// <summary>
        /// SslSetting
        /// </summary>
        private SslSetting m_SslSetting;
        /// <summary>
        /// ConnectionDestinationURI
        /// </summary>
        private DefineItem m_ConnectionDestinationURI;
        /// <summary>
        /// TimeOut
        /// </summary>
        private DefineItem m_TimeOut;

        /// <summary>
        /// constructor
        /// </summary>
        public PrimarySetting()
        {
        }
        /// <summary>
        /// PrimarySetting
        /// </summary>
        public DefineItem ThisItem
        {
            // Reads back whatever was last assigned to ThisItem, or the field's default when
            // nothing was.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Address
        /// </summary>
        public DefineItem Address
        {
            get { return m_Address; }
            // Accepts any value as given; nothing here checks it against the port, URI or other
            // slots.
            set { m_Address = value; }
        }
        /// <summary>
        /// PortNo
        /// </summary>
        public DefineItem PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }
        /// <summary>
        /// SslSetting
        /// </summary>
        public SslSetting SslSetting
        {
            get { return m_SslSetting; }
            // SslSetting is the only member typed as its own settings object rather than a
            // DefineItem; the setter stores it without looking at its contents.
            set { m_SslSetting = value; }
        }
        /// <summary>
        /// ConnectionDestinationURI
        /// </summary>
        public DefineItem ConnectionDestinationURI
        {
            get { return m_ConnectionDestinationURI; }
            set { m_ConnectionDestinationURI = value; }
        }
        /// <summary>
        /// TimeOut
        /// </summary>
        public DefineItem TimeOut
        {
            get { return m_TimeOut; }
            // As with the other setters, assigning TimeOut changes no other field of this object.
            set { m_TimeOut = value; }
        }

    }
}
