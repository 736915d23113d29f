using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common
{
    /// <summary>
    ///Stores the information of various detail settings tool setting.
    /// </summary>
    /// <remarks>
    /// id="detailSetting"
    /// </remarks>
    namespace DetailSettingNS
    {
        /// <summary>
        ///Type that stores the definition of the "Secondary setting of Fax".
        /// </summary>
        public class SecondarySetting
        {
            /// <summary>
            ///this item object
            /// </summary>
            private DefineItem m_ThisItem;

            /// <summary>
            ///Address name (FQDN) of secondary data server destination.
            /// </summary>
            private DefineItem m_Address;

            /// <summary>
            ///Port number of secondary data server destination.
            /// </summary>
            private DefineItem m_PortNo;

            /// <summary>
            ///Use of SSL 
            /// </summary>
            private SslSetting m_SslSetting;

            /// <summary>
            ///Path name of secondary data server destination
            /// </summary>
            private DefineItem m_ConnectionDestinationURI;

            /// <summary>
            ///The period until the sending processing of secondary data is completed.
            /// </summary>
            private DefineItem m_TimeOut;

            /// <summary>
            ///Constructor <br/>
            /// </summary>
            public SecondarySetting()
                : base()
            {
            }
            
            /// <summary>
            ///Type that stores the definition of this item <br/>
            /// </summary>
            public DefineItem ThisItem
            {
              // SecondarySetting groups the destination details for the secondary data server. Its
              // members keep their defaults until assigned.
              get {return m_ThisItem;}
              set {m_ThisItem = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Address" <br/>
            /// </summary>
            public DefineItem Address
            {
              get {return m_Address;}
              set {m_Address = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "PortNo" <br/>
            /// </summary>
            public DefineItem PortNo
            {
              // PortNo is stored with no range check.
              get {return m_PortNo;}
              set {m_PortNo = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "SslSetting" <br/>
            /// </summary>
            public SslSetting SslSetting
            {
              // SslSetting is its own nested type, not a DefineItem.
              get {return m_SslSetting;}
              set {m_SslSetting = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "ConnectionDestinationURI" <br/>
            /// </summary>
            public DefineItem ConnectionDestinationURI
            {
              // ConnectionDestinationURI is stored apart from Address and PortNo. Nothing here
              // joins the three or checks them together.
              get {return m_ConnectionDestinationURI;}
              set {m_ConnectionDestinationURI = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "TimeOut" <br/>
            /// </summary>
            public DefineItem TimeOut
            {
              // TimeOut is stored without any check on the definition it is given.
              get {return m_TimeOut;}
              set {m_TimeOut = value;}
            }
        }
    }
}
