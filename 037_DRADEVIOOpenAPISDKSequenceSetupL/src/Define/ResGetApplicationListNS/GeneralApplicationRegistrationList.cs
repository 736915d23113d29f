/*
 * Models a list of application registrations with three slots: a DefineItem for the element
 * itself, a DefineItem for the array size, and one ApplicationRegistration object. The item
 * annotation above the properties records 0 to 20 occurrences. Every property only stores or
 * returns its field, with no range or size checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

//<TYPE name="GeneralApplicationRegistrationList_T" Ver="1.0.0" Date="2015/11/09">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationListNS
{
	public class GeneralApplicationRegistrationList
	{
		private DefineItem m_ThisItem;
		/// <summary>
		/// Nothing here ties this count to the ApplicationRegistration field; the two are set
		/// independently.
		/// </summary>
		private DefineItem m_ArraySize;
		private ApplicationRegistration m_ApplicationRegistration;


/* <ITEMowner>
 * </ITEMowner>*/
		public GeneralApplicationRegistrationList()
		{
		}

/* <ITEMfunction>, <ITEM>, , applicationRegistration, 0, 20, ,  </ITEM>, <ITEM x:class="ApplicationRegistration" x:name="applicationRegistration" MaxOccurs="20" MinOccurs="0" />, </ITEMfunction> */
		public DefineItem ThisItem
		{
			set
			{
				this.m_ThisItem=value;
			}
			get
			{
				return this.m_ThisItem;
			}
		}

		// 配列数
		public DefineItem ArraySize
		{
			set
			{
				this.m_ArraySize = value;
			}
			get
			{
				return this.m_ArraySize;
			}
		}

		/// <summary>
		/// アプリケーション登録情報モデルリスト[Now 1～(ApplicationRegistration × 20)]
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			set
			{
				this.m_ApplicationRegistration=value;
			}
			get
			{
				return this.m_ApplicationRegistration;
			}
		}

	}
}
//</TYPE>
