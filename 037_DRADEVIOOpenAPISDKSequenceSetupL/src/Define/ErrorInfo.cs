using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace Common.ResultNS
    {
		/// <summary>
		/// A class that holds common items for <ErrorInfo>.
		/// </summary>
		public class ErrorInfo
        {
            // ユーザーによって指定されたデータ

            // Xml 情報の自身のデータ
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // <Code>
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Code;

            // <Description> (Min:0, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Description;
            
            /// <summary>
            /// Constructor for the ErrorInfo class.
            /// </summary>
            public ErrorInfo()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                // Holds this element's own entry, separate from Code and Description.
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            /// <summary>
            /// Code carries no occurrence note, while Description is marked optional (0..1). Check
            /// Description for null before reading it.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Code
            {
                get { return m_Code; }
                set { m_Code = value; }
            }

            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Description
            {
                get { return m_Description; }
                set { m_Description = value; }
            }

        }
    }
}
