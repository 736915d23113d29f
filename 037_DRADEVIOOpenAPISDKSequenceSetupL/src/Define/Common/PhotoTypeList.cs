using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common
{
    /// <summary>
    ///Stores the setting information of  support function of scanner function.
    /// </summary>
    /// <remarks>
    /// id="scanFunctionInformation"
    /// </remarks>
    namespace ScanFunctionInformationNS
    {
        /// <summary>
        ///Type that stores the definition of Photo Type List.
        /// </summary>
        public class PhotoTypeList
        {
            /// <summary>
            ///this item object
            /// </summary>
            private DefineItem m_ThisItem;

            /// <summary>
            ///Number of array elements that stores "Photo type"
            /// </summary>
            private DefineItem m_ArraySize;
            
            /// <summary>
            ///Selectable image type upon scanning photo.
            /// </summary>
            private DefineItem m_PhotoType;

            /// <summary>
            ///Constructor <br/>
            /// </summary>
            public PhotoTypeList()
                : base()
            {
            }

            /// <summary>
            ///Type that stores the definition of this item <br/>
            /// </summary>
            public DefineItem ThisItem
            {
                // PhotoTypeList pairs a count definition with a single PhotoType member.
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            /// <summary>
            ///Type that stores the definition of the "ArraySize" <br/>
            /// </summary>
            public DefineItem ArraySize
            {
                // ArraySize is assigned independently of PhotoType. Nothing here keeps the two
                // consistent.
                get { return m_ArraySize; }
                set { m_ArraySize = value; }
            }

            /// <summary>
            ///Type that stores the definition of the "PhotoType" <br/>
            /// </summary>
            public DefineItem PhotoType
            {
                // Only one PhotoType definition is held here, not a collection.
                get { return m_PhotoType; }
                set { m_PhotoType = value; }
            }

        }
    }
}
