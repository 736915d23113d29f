using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace ReqRebootNS
    {
        /// <summary>
        /// A class that holds the request data for ReqRebootNS.
        /// </summary>
        public class OperatorInfo
        {
            // ユーザーによって指定されたデータ

            // response Xml 情報の自身のデータ
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // <AuthKey> (Min:0, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_AuthKey;

            /// <summary>
            /// Constructor for the OperatorInfo class.
            /// </summary>
            public OperatorInfo()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                // Holds this element's own entry, separate from AuthKey.
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            /// <summary>
            /// AuthKey is marked optional (0..1), so an OperatorInfo may carry no key at all.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem AuthKey
            {
                get { return m_AuthKey; }
                set { m_AuthKey = value; }
            }
        }
    }
}
