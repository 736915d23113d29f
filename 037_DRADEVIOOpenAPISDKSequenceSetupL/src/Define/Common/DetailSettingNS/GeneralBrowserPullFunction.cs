using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

//<TYPE name="GeneralBrowserPullFunction_T" Ver="1.0.0" Date="2015/07/17">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
	/// <summary>
	/// PULL印刷機能設定モデル
	/// </summary>
	public class GeneralBrowserPullFunction
	{
		private DefineItem m_ThisItem;
		/// <summary>
		/// Both items are optional (MinOccurs 0, MaxOccurs 1), so either may be null. The ITEM
		/// definitions name AppNode and WithRelayServerAuthentication classes, but both are held
		/// here as plain DefineItem values.
		/// </summary>
		private DefineItem m_AppNode;
		private DefineItem m_WithRelayServerAuthentication;
		
/* <ITEMowner>
 * </ITEMowner>*/
		public GeneralBrowserPullFunction()
		{
		}

/* <ITEMfunction>, <ITEM>, , appNode, 0, 1, ,  </ITEM>, <ITEM x:class="AppNode" x:name="appNode" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , withRelayServerAuthentication, 0, 1, ,  </ITEM>, <ITEM x:class="WithRelayServerAuthentication" x:name="withRelayServerAuthentication" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */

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
		/// +Mネットワーク管理者パスワード保護設定
		/// </summary>
		/// <value>The appNode.</value>
		public DefineItem AppNode
		{
			set
			{
				m_AppNode=value;
			}
			get
			{
				return m_AppNode;
			}
		}

		/// <summary>
		/// リレーサーバ認証設定
		/// </summary>
		/// <value>The with relay server authentication.</value>
		public DefineItem WithRelayServerAuthentication
		{
			set
			{
				m_WithRelayServerAuthentication=value;
			}
			get
			{
				return m_WithRelayServerAuthentication;
			}
		}

	}
}
//</TYPE>
