using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DocumentSizeListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetAccountMapConfigurationNS
{
    /// <summary>
    ///Type that stores the definition of a AccountMapConfiguration response.
    /// </summary>
    public class ResGetAccountMapConfiguration
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///Response to the request of the method after execution.
        /// </summary>
        private Result m_Result;

        /// <summary>
        ///Unit to manage currency character string for authentication error.
        /// </summary>
        private DefineItem m_CurrencyUnit;

        /// <summary>
        ///Size of the currency character string.
        /// </summary>
        private DefineItem m_UnitSize;

        /// <summary>
        ///Information related to the original paper (the size of the paper when the scanned document is placed with face down)
        /// </summary>
        private DocumentSizeList m_DocumentSizeList;

        /// <summary>
        ///Scan setting options when using the AccountForm mode of AccountMap. Available only if one or more of the Scan fields are set to true.
        /// </summary>
        private DefineItem m_ScanAccountForm;

        /// <summary>
        ///The setting of AccountMap function. 
        /// </summary>
        private AccountMapConfiguration m_Configuration;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public ResGetAccountMapConfiguration():base()
        {
        }
        
        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
          // Every member starts at its default. The response is filled only by assignment through
          // these setters, and none of them checks what it is given.
          get {return m_ThisItem;}
          set {m_ThisItem = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "Result" <br/>
        /// </summary>
        public Result Result
        {
          // Result is stored like the other members. Nothing here ties it to whether the other
          // members were set.
          get {return m_Result;}
          set {m_Result = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "CurrencyUnit" <br/>
        /// </summary>
        public DefineItem CurrencyUnit
        {
          // CurrencyUnit and UnitSize are separate members. This class does not check one against
          // the other.
          get {return m_CurrencyUnit;}
          set {m_CurrencyUnit = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "UnitSize" <br/>
        /// </summary>
        public DefineItem UnitSize
        {
          get {return m_UnitSize;}
          set {m_UnitSize = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "DocumentSizeList" <br/>
        /// </summary>
        public DocumentSizeList DocumentSizeList
        {
          get {return m_DocumentSizeList;}
          set {m_DocumentSizeList = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "ScanAccountForm" <br/>
        /// </summary>
        public DefineItem ScanAccountForm
        {
          // The dependency on the Scan fields is not enforced here. This setter accepts a
          // definition whatever those fields hold.
          get {return m_ScanAccountForm;}
          set {m_ScanAccountForm = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "Configuration" <br/>
        /// </summary>
        public AccountMapConfiguration Configuration
        {
          // Configuration holds an AccountMapConfiguration as its own nested type, not as a
          // DefineItem.
          get {return m_Configuration;}
          set {m_Configuration = value;}
        }
    }
}
