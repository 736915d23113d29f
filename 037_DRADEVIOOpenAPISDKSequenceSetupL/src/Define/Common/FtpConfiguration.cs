using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common
{
    /// <summary>
    ///Stores the information of image transmission protocol of various handling which uses image transmission process. 
    /// </summary>
    /// <remarks>
    /// id="imageTransferProtocolSetting"
    /// </remarks>
    namespace ImageTransferProtocolSettingNS
    {
        /// <summary>
        ///Type that stores the definition of the "FTP connection setting information".
        /// </summary>
        public class FtpConfiguration
        {
            /// <summary>
            ///this item object
            /// </summary>
            private DefineItem m_ThisItem;

            /// <summary>
            ///The address name ( FQDN ) of a targeted server. 
            /// </summary>
            private DefineItem m_Address;

            /// <summary>
            ///Port number of server control connection below the 65535 or the 65535. 
            /// </summary>
            private DefineItem m_PortNo;

            /// <summary>
            ///The path in the server where a file is saved.
            /// </summary>
            private DefineItem m_Folder;

            /// <summary>
            ///Authentication ID of a targeted server of destination.
            /// </summary>
            private DefineItem m_User;

            /// <summary>
            ///Authentication password (128 chars or less) for the user of destination. When "true" is set for "anonymous", the values are ignored. 
            /// </summary>
            private DefineItem m_Password;

            /// <summary>
            ///As for FTP connection, "true" expresses "anonymous ftp". As for "anonymous ftp", you can log in by specifying "anonymous" for the user and e-mail address for the password.
            /// </summary>
            private DefineItem m_Anonymous;

            /// <summary>
            ///"true" indicates to use the proxy server.
            /// </summary>
            private DefineItem m_Proxy;

            /// <summary>
            ///"true" indicates to use PASV mode of a destination FTP Server.
            /// </summary>
            private DefineItem m_Passive;

            /// <summary>
            ///Constructor <br/>
            /// </summary>
            public FtpConfiguration()
                : base()
            {
            }
            
            /// <summary>
            ///Type that stores the definition of this item <br/>
            /// </summary>
            public DefineItem ThisItem
            {
              // FtpConfiguration holds eight DefineItems plus ThisItem. The constructor sets none
              // of them.
              get {return m_ThisItem;}
              set {m_ThisItem = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Address" <br/>
            /// </summary>
            public DefineItem Address
            {
              // Address is stored as given. This class applies no format check to it.
              get {return m_Address;}
              set {m_Address = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "PortNo" <br/>
            /// </summary>
            public DefineItem PortNo
            {
              // The range described for PortNo is not enforced by this setter.
              get {return m_PortNo;}
              set {m_PortNo = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Folder" <br/>
            /// </summary>
            public DefineItem Folder
            {
              get {return m_Folder;}
              set {m_Folder = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "User" <br/>
            /// </summary>
            public DefineItem User
            {
              get {return m_User;}
              set {m_User = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Password" <br/>
            /// </summary>
            public DefineItem Password
            {
              // The Password definition is held independently of Anonymous. This class neither
              // clears it nor checks it.
              get {return m_Password;}
              set {m_Password = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Anonymous" <br/>
            /// </summary>
            public DefineItem Anonymous
            {
              // Setting Anonymous does not change User or Password. Those two stay as they were
              // assigned.
              get {return m_Anonymous;}
              set {m_Anonymous = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Proxy" <br/>
            /// </summary>
            public DefineItem Proxy
            {
              // Proxy and Passive are independent members. Nothing here makes one depend on the
              // other.
              get {return m_Proxy;}
              set {m_Proxy = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Passive" <br/>
            /// </summary>
            public DefineItem Passive
            {
              get {return m_Passive;}
              set {m_Passive = value;}
            }
        }
    }
}
