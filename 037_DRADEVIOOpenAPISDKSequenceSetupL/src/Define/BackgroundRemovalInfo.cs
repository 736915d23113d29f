/*
 * Holds the parts of a BackgroundRemovalInfo element as DefineItem values and nested objects: its
 * own item, a removal list, a level and a type list. The constructor assigns nothing, so every
 * property reads null until set. Each setter stores the given reference as it is, with no checks.
 */
using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace Common.ScanFunctionInformationNS
    {
		/// <summary>
		/// A class that holds common items for <BackgroundRemovalInfo>.
		/// </summary>
		public class BackgroundRemovalInfo
        {
            // ユーザーによって指定されたデータ

            // Xml 情報の自身のデータ
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // <BackgroundRemovalList> (Min:0, Max:1)
            private BackgroundRemovalList m_BackgroundRemovalList;

			// <BackgroundRemovalLevel> (Min:0, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_BackgroundRemovalLevel;

			// <BackgroundRemovalTypeList> (Min:0, Max:1)
            private BackgroundRemovalTypeList m_BackgroundRemovalTypeList;

			/// <summary>
            /// Constructor for the BackgroundRemovalInfo class.
            /// </summary>
            public BackgroundRemovalInfo()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            /// <summary>
            /// A null here means the optional list is absent. The two lists are separate nested
            /// types, while the level is a single item.
            /// </summary>
            public BackgroundRemovalList BackgroundRemovalList
            {
                get { return m_BackgroundRemovalList; }
                set { m_BackgroundRemovalList = value; }
            }

            /// <summary>
            /// This is fully qualified so that the SequenceSetupLibrary DefineItem is used. The
            /// plain name would resolve, through the CommonLibrary.CheckData import, to the base
            /// class instead.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem BackgroundRemovalLevel
            {
                get { return m_BackgroundRemovalLevel; }
                set { m_BackgroundRemovalLevel = value; }
            }

            public BackgroundRemovalTypeList BackgroundRemovalTypeList
            {
                get { return m_BackgroundRemovalTypeList; }
                set { m_BackgroundRemovalTypeList = value; }
            }
		}
    }
}
