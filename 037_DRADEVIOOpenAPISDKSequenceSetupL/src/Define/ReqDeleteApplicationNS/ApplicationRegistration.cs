using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace ReqDeleteApplicationNS
    {
        /// <summary>
        /// A class that holds the request data for ReqDeleteApplicationNS.
        /// </summary>
        public class ApplicationRegistration
        {
            // ユーザーによって指定されたデータ

            // response Xml 情報の自身のデータ
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // <No> (Min:0, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_No;

            /// <summary>
            /// Constructor for the ApplicationRegistration class.
            /// </summary>
            public ApplicationRegistration()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                // Holds this element's own entry, separate from No.
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            /// <summary>
            /// No is the only child and is marked optional (0..1), so a delete request model may
            /// hold no number here.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem No
            {
                get { return m_No; }
                set { m_No = value; }
            }
        }
    }
}
