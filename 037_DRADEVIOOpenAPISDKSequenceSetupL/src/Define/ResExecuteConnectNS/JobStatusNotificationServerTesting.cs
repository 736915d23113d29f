using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
//<TYPE name="JobStatusNotificationServerTesting_T" Ver="1.0.0" Date="2015/11/09">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResExecuteConnectNS
{
	/// <summary>
	/// SDKIFジョブステータス通知テスト応答モデル
	/// </summary>
	public class JobStatusNotificationServerTesting
	{
		/// <summary>
		/// The ITEM definition gives primaryAddressCommunicationResult MinOccurs and MaxOccurs of
		/// 0. The accessors store and return values without checks, so null is accepted.
		/// </summary>
		private DefineItem m_ThisItem;
		private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;

/* <ITEMowner>
 * </ITEMowner>*/
		public JobStatusNotificationServerTesting()
		{
		}
/* <ITEMfunction>, <ITEM>, , primaryAddressCommunicationResult, 0, 0, ,  </ITEM>, <ITEM x:class="PrimaryAddressCommunicationResult" x:name="primaryAddressCommunicationResult" MaxOccurs="0" MinOccurs="0" />, </ITEMfunction> */

		public DefineItem ThisItem
		{
			set
			{
				m_ThisItem=value;
			}
			get
			{
				return m_ThisItem;
			}
		}

		/// <summary>
		/// プライマリアドレス疎通結果
		/// </summary>
		public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
		{
			set
			{
				this.m_PrimaryAddressCommunicationResult = value;
			}
			get
			{
				return this.m_PrimaryAddressCommunicationResult;
			}
		}

	}
}
//</TYPE>
