using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
	namespace ReqGetIconNS
	{
		/// <summary>
		/// A class that holds the request data for ReqGetIconNS.
		/// </summary>
		public class ReqGetIcon
		{
			// ユーザーによって指定されたデータ

			// request Xml 情報の自身のデータ
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

			// <ApplicationRegistration>(Min:1, Max:1)
			private ApplicationRegistration m_ApplicationRegistration;

			// <IconType>(Min:0, Max:1)
			private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_IconType;

			// <Icon>(Min:1, Max:1)
			private Icon m_Icon;

			// <ApplicationGroupingSetting>(Min:1, Max:1)
			private ApplicationGroupingSetting m_ApplicationGroupingSetting;

			/// <summary>
			/// Constructor for the ReqGetIcon class.
			/// </summary>
			public ReqGetIcon()
			{
			}

			/// <summary>
			/// Information of this object.
			/// </summary>
			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
			{
				// Holds this element's own entry, separate from the children below.
				get { return m_ThisItem; }
				set { m_ThisItem = value; }
			}

			public ApplicationRegistration ApplicationRegistration
			{
				get { return m_ApplicationRegistration; }
				set { m_ApplicationRegistration = value; }
			}

			/// <summary>
			/// IconType is the only optional child (0..1). ApplicationRegistration, Icon and
			/// ApplicationGroupingSetting are each marked as required once.
			/// </summary>
			public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem IconType
			{
				get { return m_IconType; }
				set { m_IconType = value; }
			}

			public Icon Icon
			{
				get { return m_Icon; }
				set { m_Icon = value; }
			}

			public ApplicationGroupingSetting ApplicationGroupingSetting
			{
				get { return m_ApplicationGroupingSetting; }
				set { m_ApplicationGroupingSetting = value; }
			}

		}
	}
}
