using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
    /// <summary>
    ///Type that stores the definition of Scan/Fax short cut / program memory.
    /// </summary>
    /// <remarks>
    /// id="scanFaxProgramMemory"
    /// </remarks>
    public class ScanFaxProgramMemory
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///Array element number (ex. Short Cut1, Short Cut2,...)
        /// </summary>
        private DefineItem m_No;

        /// <summary>
        ///Short Cut Name Icon
        /// </summary>
        private DefineItem m_ShortCutIcon;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public ScanFaxProgramMemory()
            : base()
        {
        }
        
        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
          // This type holds ThisItem, No and ShortCutIcon. The constructor sets none of them.
          get {return m_ThisItem;}
          set {m_ThisItem = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "No" <br/>
        /// </summary>
        public DefineItem No
        {
          // No is a DefineItem, not an int. This class enforces no range on it, and no uniqueness
          // across instances.
          get {return m_No;}
          set {m_No = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "ShortCutIcon" <br/>
        /// </summary>
        public DefineItem ShortCutIcon
        {
          // ShortCutIcon is stored independently of No.
          get {return m_ShortCutIcon;}
          set {m_ShortCutIcon = value;}
        }
    }

    /// <summary>
    ///Type that stores the definition of Function of SCAN/FAX short cut / program memory.
    /// </summary>
    /// <remarks>
    /// id="function"
    /// </remarks>
    public class Function
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///Function type.
        /// </summary>
        private DefineItem m_Type;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public Function()
            : base()
        {
        }
        
        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
          // Function holds only ThisItem and Type. Both keep their defaults until assigned.
          get {return m_ThisItem;}
          set {m_ThisItem = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "Type" <br/>
        /// </summary>
        public DefineItem Type
        {
          // Type is a DefineItem, so this class does not restrict which function types may appear.
          get {return m_Type;}
          set {m_Type = value;}
        }
    }
}
