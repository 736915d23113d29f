using System;
using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
	namespace Common.InputLanguageListNS
	{
		/// <summary>
		/// A class that holds common items for <InputLanguageList>.
		/// </summary>
		public class InputLanguageList
		{
			// ユーザーによって指定されたデータ

			// Xml 情報の自身のデータ
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

			// Attribute "size" in <InputLanguageList>(Min:0, Max:1)
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ArraySize;
			
			// <InputLanguage>
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_InputLanguage;

			/// <summary>
			/// Constructor for the InputLanguageList class.
			/// </summary>
			public InputLanguageList()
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
			/// Maps the optional "size" attribute of &lt;InputLanguageList&gt;, using the same
			/// layout as BindingPositionList.
			/// </summary>
			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ArraySize
			{
				get { return m_ArraySize; }
				set { m_ArraySize = value; }
			}
			
			/// <summary>
			/// InputLanguage is held as a single DefineItem, not as a collection type.
			/// </summary>
			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem InputLanguage
			{
				get { return m_InputLanguage; }
				set { m_InputLanguage = value; }
			}
		}
	}
}
