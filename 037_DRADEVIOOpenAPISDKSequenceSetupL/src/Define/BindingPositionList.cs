using System;
using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace Common.ScanFunctionInformationNS
    {
		/// <summary>
		/// A class that holds common items for <BindingPositionList>.
		/// </summary>
		public class BindingPositionList
        {
            // ユーザーによって指定されたデータ

            // Xml 情報の自身のデータ
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // Attribute "size" in <BindingPositionList>(Min:0, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ArraySize;
            
            // <BindingPosition>
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_BindingPosition;

            /// <summary>
            /// Constructor for the BindingPositionList class.
            /// </summary>
            public BindingPositionList()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                // Holds this element's own entry, separate from the attribute and child values.
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            /// <summary>
            /// Maps the "size" attribute of &lt;BindingPositionList&gt;, not a child element, and
            /// it is optional. It can be null even when BindingPosition is set.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ArraySize
            {
                get { return m_ArraySize; }
                set { m_ArraySize = value; }
            }
            
            /// <summary>
            /// BindingPosition is held as a single DefineItem rather than as a collection type.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem BindingPosition
            {
                get { return m_BindingPosition; }
                set { m_BindingPosition = value; }
            }
        }
    }
}
