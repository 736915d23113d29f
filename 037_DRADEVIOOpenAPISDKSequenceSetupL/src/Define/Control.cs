/*
 * Groups the items of one Control entry for a language-data request: its own item, the text items
 * CustomName, Message and ShortMessage, an optional ID, a Type, and six typed control objects.
 * Every member is a plain get/set pair over a private field, and the constructor initialises
 * nothing. No property checks or copies what it is given, so callers build and read the object
 * tree directly.
 */
using System;
using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
	namespace ReqSetLanguageDataNS
	{
		/// <summary>
		/// A class that holds the request data for ReqSetLanguageDataNS.
		/// </summary>
		public class Control
		{
			// ユーザーによって指定されたデータ

			// request Xml 情報の自身のデータ
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

			// <CustomName>(Min:1, Max:1)
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_CustomName;

			// <Message>(Min:1, Max:1)
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Message;

			// <ShortMessage>(Min:1, Max:1)
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ShortMessage;

			// <ID>(Min:0, Max:1)
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ID;

			// <Type>(Min:1, Max:1)
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Type;

			// <ToggleControl>(Min:1, Max:1)
			private ToggleControl m_ToggleControl;

			// <TextControl>(Min:1, Max:1)
			private TextControl m_TextControl;

			// <StaticSelectionControl>(Min:1, Max:1)
			private StaticSelectionControl m_StaticSelectionControl;

			// <StaticMultipleSelectionControl>(Min:1, Max:1)
			private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;

			// <StringSelectionControl>(Min:1, Max:1)
			private StringSelectionControl m_StringSelectionControl;

			// <SearchStringControl>(Min:1, Max:1)
			private SearchStringControl m_SearchStringControl;

			/// <summary>
			/// Constructor for the Control class.
			/// </summary>
			public Control()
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
			/// The field notes mark CustomName, Message, ShortMessage and Type as required, yet the
			/// class accepts null for each of them. Holding to those counts is left to whoever
			/// fills or reads the object.
			/// </summary>
			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem CustomName
			{
				get { return m_CustomName; }
				set { m_CustomName = value; }
			}

			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Message
			{
				get { return m_Message; }
				set { m_Message = value; }
			}

			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ShortMessage
			{
				get { return m_ShortMessage; }
				set { m_ShortMessage = value; }
			}

			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ID
			{
				get { return m_ID; }
				set { m_ID = value; }
			}

			/// <summary>
			/// Type is a DefineItem like the text fields. It resolves to the SequenceSetupLibrary
			/// subclass because every reference in this file spells that namespace out, rather than
			/// falling through to the imported CommonLibrary type.
			/// </summary>
			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Type
			{
				get { return m_Type; }
				set { m_Type = value; }
			}

			/// <summary>
			/// The six control properties, from ToggleControl to SearchStringControl, are stored
			/// side by side. The class does not tie the value of Type to which of them is set, so
			/// several may be non-null at once.
			/// </summary>
			public ToggleControl ToggleControl
			{
				get { return m_ToggleControl; }
				set { m_ToggleControl = value; }
			}

			public TextControl TextControl
			{
				get { return m_TextControl; }
				set { m_TextControl = value; }
			}

			public StaticSelectionControl StaticSelectionControl
			{
				get { return m_StaticSelectionControl; }
				set { m_StaticSelectionControl = value; }
			}

			public StaticMultipleSelectionControl StaticMultipleSelectionControl
			{
				get { return m_StaticMultipleSelectionControl; }
				set { m_StaticMultipleSelectionControl = value; }
			}

			public StringSelectionControl StringSelectionControl
			{
				get { return m_StringSelectionControl; }
				set { m_StringSelectionControl = value; }
			}

			public SearchStringControl SearchStringControl
			{
				get { return m_SearchStringControl; }
				set { m_SearchStringControl = value; }
			}

		}
	}
}
