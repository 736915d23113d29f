using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace Common.ShortCutListNS
    {
		/// <summary>
		/// A class that holds common items for ShortCutListNS.
		/// </summary>
		public class ApplicationRegistration
        {
            // ユーザーによって指定されたデータ

            // Xml 情報の自身のデータ (--- GetItemSatatus ではNO を使用し、SetItemStatus では Name を使用 ---)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // <Name>
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Name;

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
                // Holds this element's own entry. The note above says which key each call uses.
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            /// <summary>
            /// Unlike the delete-request ApplicationRegistration, which holds No, this shared type
            /// holds only Name.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Name
            {
                get { return m_Name; }
                set { m_Name = value; }
            }
        }
    }
}
