using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


//<TYPE name="BrowserSecurity_T" Ver="1.0.0" Date="2015/07/31">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
	/// <summary>
	/// ブラウザ機能設定情報
	/// </summary>
	public class BrowserSecurity
	{
		/// <summary>
		/// All six items are required (MinOccurs and MaxOccurs 1). Every field starts null and no
		/// setter rejects null, so a new instance stays incomplete until each one is assigned.
		/// </summary>
		private DefineItem m_ThisItem;
		private BrowserPageMovementNotification m_BrowserPageMovementNotification;
		/// <summary>
		/// SSL 2.0, SSL 3.0 and TLS 1.0 to 1.2 each have their own receive-mode model type. One
		/// protocol's setting therefore cannot be assigned to another's property.
		/// </summary>
		private BrowserSSL20 m_BrowserSSL20;
		private BrowserSSL30 m_BrowserSSL30;
		private BrowserTLS10 m_BrowserTLS10;
		private BrowserTLS11 m_BrowserTLS11;
		private BrowserTLS12 m_BrowserTLS12;
	

/* <ITEMowner>
 * </ITEMowner>*/
		public BrowserSecurity()
		{
		}

/* <ITEMfunction>, <ITEM>, , browserPageMovementNotification, 1, 1, ,  </ITEM>, <ITEM x:class="BrowserPageMovementNotification" x:name="browserPageMovementNotification" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , browserSSL20, 1, 1, ,  </ITEM>, <ITEM x:class="BrowserSSL20" x:name="browserSSL20" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , browserSSL30, 1, 1, ,  </ITEM>, <ITEM x:class="BrowserSSL30" x:name="browserSSL30" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , browserTLS10, 1, 1, ,  </ITEM>, <ITEM x:class="BrowserTLS10" x:name="browserTLS10" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , browserTLS11, 1, 1, ,  </ITEM>, <ITEM x:class="BrowserTLS11" x:name="browserTLS11" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , browserTLS12, 1, 1, ,  </ITEM>, <ITEM x:class="BrowserTLS12" x:name="browserTLS12" />, </ITEMfunction> */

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
		/// ブラウザページ移行通知設定
		/// </summary>
		public BrowserPageMovementNotification BrowserPageMovementNotification
		{
			set
			{
				m_BrowserPageMovementNotification=value;
			}
			get
			{
				return m_BrowserPageMovementNotification;
			}
		}

		/// <summary>
		/// ブラウザSSL 2.0受信モード設定
		/// </summary>
		public BrowserSSL20 BrowserSSL20
		{
			set
			{
				m_BrowserSSL20=value;
			}
			get
			{
				return m_BrowserSSL20;
			}
		}


		/// <summary>
		/// ブラウザSSL 3.0受信モード設定
		/// </summary>
		public BrowserSSL30 BrowserSSL30
		{
			set
			{
				m_BrowserSSL30=value;
			}
			get
			{
				return m_BrowserSSL30;
			}
		}

		/// <summary>
		/// ブラウザTLS 1.0受信モード設定
		/// </summary>
		public BrowserTLS10 BrowserTLS10
		{
			set
			{
				m_BrowserTLS10=value;
			}
			get
			{
				return m_BrowserTLS10;
			}
		}

		/// <summary>
		/// ブラウザTLS 1.1受信モード設定
		/// </summary>
		public BrowserTLS11 BrowserTLS11
		{
			set
			{
				m_BrowserTLS11=value;
			}
			get
			{
				return m_BrowserTLS11;
			}
		}

		/// <summary>
		/// ブラウザTLS 1.2受信モード設定
		/// </summary>
		public BrowserTLS12 BrowserTLS12
		{
			set
			{
				m_BrowserTLS12=value;
			}
			get
			{
				return m_BrowserTLS12;
			}
		}

	}
}
//</TYPE>
