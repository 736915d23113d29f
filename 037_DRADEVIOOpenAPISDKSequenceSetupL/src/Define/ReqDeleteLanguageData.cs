using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
	namespace ReqDeleteLanguageDataNS
	{
		/// <summary>
		/// A class that holds the request data for ReqDeleteLanguageDataNS.
		/// </summary>
		public class ReqDeleteLanguageData
		{
			// ユーザーによって指定されたデータ

			// request Xml 情報の自身のデータ
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

			// <SpecifiedLanguage>(Min:0, Max:1)
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_SpecifiedLanguage;

			/// <summary>
			/// Constructor for the ReqDeleteLanguageData class.
			/// </summary>
			public ReqDeleteLanguageData()
			{
			}

			/// <summary>
			/// Information of this object.
			/// </summary>
			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
			{
				// Holds this element's own entry, separate from SpecifiedLanguage.
				get { return m_ThisItem; }
				set { m_ThisItem = value; }
			}

			/// <summary>
			/// Marked optional (0..1), so null is a valid state for this request model.
			/// </summary>
			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem SpecifiedLanguage
			{
				get { return m_SpecifiedLanguage; }
				set { m_SpecifiedLanguage = value; }
			}

		}
	}
}
