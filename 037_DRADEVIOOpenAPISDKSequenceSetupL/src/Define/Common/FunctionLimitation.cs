using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common
{
    /// <summary>
    ///Stores the information as to whether validate the function limitation setting, or not.
    /// </summary>
    /// <remarks>
    /// id="functionLimitation"
    /// </remarks>
    namespace FunctionLimitationNS
    {
        /// <summary>
        ///Type that stores the definition of "Function limitation information".
        /// </summary>
        public class FunctionLimitation
        {
            /// <summary>
            ///this item object
            /// </summary>
            private DefineItem m_ThisItem;

            /// <summary>
            ///"true" enables print processing but "false" is a refusal.
            /// </summary>
            private DefineItem m_Print;

            /// <summary>
            ///"true" enables print processing sending but "false" is a refusal.
            /// </summary>
            private DefineItem m_PrintSend;

            /// <summary>
            ///"true" enables scan processing but "false" is a refusal.
            /// </summary>
            private DefineItem m_Scan;

            /// <summary>
            ///"true" enables opy processing but "false" is a refusal.
            /// </summary>
            private DefineItem m_Copy;

            /// <summary>
            ///"true" enables fax processing but "false" is a refusal.
            /// </summary>
            private DefineItem m_Fax;

            /// <summary>
            ///"true" enables box processing but "false" is a refusal.
            /// </summary>
            private DefineItem m_Box;

            /// <summary>
            ///"true" enables scan to USB processing but "false" is a refusal.
            /// </summary>
            private DefineItem m_ScanToUsb;

            /// <summary>
            ///"true" authorizes input the address manually. false does not authorize input the address manually.
            /// </summary>
            private DefineItem m_AddressManualInput;

            /// <summary>
            ///"true" enables web browsing.
            /// </summary>
            private DefineItem m_WebBrowser;

            /// <summary>
            ///"true" enables print processing of full-color.
            /// </summary>
            private DefineItem m_PrintColorJobLimit;

            /// <summary>
            ///"true" enables Mobile Reception.(Mobile Reception is not used.)
            /// </summary>
            private DefineItem m_MobileReception;

            /// <summary>
            /// "true" enables USB memory reading function of the machine.
            /// </summary>
            private DefineItem m_UsbMemoryReading;

            /// <summary>
            /// Restrict the output of original().
            /// </summary>
            private OutputLimitation m_OutputLimitation;

            /// <summary>
            /// "true" is enabled to download files from the HDD (or USB memory) of the machine. "false" refusal.
            /// </summary>
            private DefineItem m_FileDownload;

            /// <summary>
            /// "true" is accept file upload to the HDD (or USB memory) of this machine.
            /// </summary>
            private DefineItem m_FileUpload;

            /// <summary>
            ///Constructor <br/>
            /// </summary>
            public FunctionLimitation()
                : base()
            {
            }
            
            /// <summary>
            ///Type that stores the definition of this item <br/>
            /// </summary>
            public DefineItem ThisItem
            {
              // FunctionLimitation holds one member per function, each a separate DefineItem
              // except OutputLimitation. The constructor sets none of them.
              get {return m_ThisItem;}
              set {m_ThisItem = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Print" <br/>
            /// </summary>
            public DefineItem Print
            {
              // No setter in this class checks the definition it is given.
              get {return m_Print;}
              set {m_Print = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "PrintSend" <br/>
            /// </summary>
            public DefineItem PrintSend
            {
              // Print and PrintSend are independent members. Setting one does not affect the
              // other.
              get {return m_PrintSend;}
              set {m_PrintSend = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Scan" <br/>
            /// </summary>
            public DefineItem Scan
            {
              // Scan and ScanToUsb are separate members. Nothing here makes ScanToUsb follow Scan.
              get {return m_Scan;}
              set {m_Scan = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Copy" <br/>
            /// </summary>
            public DefineItem Copy
            {
              get {return m_Copy;}
              set {m_Copy = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Fax" <br/>
            /// </summary>
            public DefineItem Fax
            {
              get {return m_Fax;}
              set {m_Fax = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Box" <br/>
            /// </summary>
            public DefineItem Box
            {
              get {return m_Box;}
              set {m_Box = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "ScanToUsb" <br/>
            /// </summary>
            public DefineItem ScanToUsb
            {
              get {return m_ScanToUsb;}
              set {m_ScanToUsb = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "AddressManualInput" <br/>
            /// </summary>
            public DefineItem AddressManualInput
            {
              // AddressManualInput is stored without regard to Scan or Fax.
              get {return m_AddressManualInput;}
              set {m_AddressManualInput = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "WebBrowser" <br/>
            /// </summary>
            public DefineItem WebBrowser
            {
                get { return m_WebBrowser; }
                set { m_WebBrowser = value; }
            }

            /// <summary>
            ///Type that stores the definition of the "PrintColorJobLimit" <br/>
            /// </summary>
            public DefineItem PrintColorJobLimit
            {
              // PrintColorJobLimit is separate from Print. This class does not combine the two.
              get {return m_PrintColorJobLimit;}
              set {m_PrintColorJobLimit = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "MobileReception" <br/>
            /// </summary>
            public DefineItem MobileReception
            {
                // MobileReception is stored like the other members, with no special handling here.
                get { return m_MobileReception; }
                set { m_MobileReception = value; }
            }

            /// <summary>
            ///Type that stores the definition of the "UsbMemoryReading" <br/>
            /// </summary>
            public DefineItem UsbMemoryReading
            {
                // UsbMemoryReading is separate from ScanToUsb and from FileUpload.
                get { return m_UsbMemoryReading; }
                set { m_UsbMemoryReading = value; }
            }

            /// <summary>
            ///Type that stores the definition of the "OutputLimitation" <br/>
            /// </summary>
            public OutputLimitation OutputLimitation
            {
                // OutputLimitation is the only member that is not a DefineItem. It is a type of
                // its own, nested here.
                get { return m_OutputLimitation; }
                set { m_OutputLimitation = value; }
            }
            /// <summary>
            ///Type that stores the definition of the "FileDownload" <br/>
            /// </summary>
            public DefineItem FileDownload
            {
                // FileDownload and FileUpload are independent members. Allowing one does not allow
                // the other.
                get { return m_FileDownload; }
                set { m_FileDownload = value; }
            }
            /// <summary>
            ///Type that stores the definition of the "FileUpload" <br/>
            /// </summary>
            public DefineItem FileUpload
            {
                get { return m_FileUpload; }
                set { m_FileUpload = value; }
            }
        }
    }
}
