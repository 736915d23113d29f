using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace ResGetLanguageDataNS
    {
        /// <summary>
        /// Class that holds ResGetLanguageDataNS response data.
        /// </summary>
        public class Selection
        {
            // ユーザーによって指定されたデータ
            // response Xml 情報の自身のデータ
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;
            // <ID>(Min:1, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ID;

            // <Name>(Min:1, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Name;

            /// <summary>
            /// Constructor for the Selection class.
            /// </summary>
            public Selection()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                // Holds this element's own entry, not a child's.
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            /// <summary>
            /// ID and Name are each marked as required exactly once per Selection in the
            /// language-data response. A null here means the data did not come from a complete
            /// element.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ID
            {
                get { return m_ID; }
                set { m_ID = value; }
            }

            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Name
            {
                get { return m_Name; }
                set { m_Name = value; }
            }

        }
    }
}
