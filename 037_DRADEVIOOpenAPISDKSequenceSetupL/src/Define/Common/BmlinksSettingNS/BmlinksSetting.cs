using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


//<TYPE name="BmlinksSetting_T" Ver="1.0.0" Date="2015/11/25">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BmlinksSettingNS
{
	/// <summary>
	/// BMLinks S/3設定モデル
	/// </summary>
	public class BmlinksSetting
	{
		/// <summary>
		/// Every item is optional (MinOccurs 0), so null means not set. The defaults in the
		/// summaries are not applied here, because the constructor is empty and every field starts
		/// null.
		/// </summary>
		private DefineItem m_ThisItem;
		private DefineItem m_Enable;
		/// <summary>
		/// UseSslSettingType is a uint code: 0 none, 1 required, 2 selectable. No setter rejects
		/// other values.
		/// </summary>
		private DefineItem m_UseSslSettingType;
		/// <summary>
		/// The four port items are defined as ushort, so valid numbers run from 0 to 65535. The
		/// SOAP default of 9094, the printer default of 9100 and the SSL default of 443 all fit.
		/// </summary>
		private DefineItem m_SoapPortNo;
		private DefineItem m_SoapSslPortNo;
		private DefineItem m_PrinterPortNo;
		private DefineItem m_PrinterSslPortNo;
		/// <summary>
		/// Both timeouts and ServiceNotifyInterval are uint counts of seconds. The interval default
		/// of 1800 seconds is 30 minutes, and the timeout defaults of 30 are half a minute.
		/// </summary>
		private DefineItem m_ServerTimeout;
		private DefineItem m_ClientTimeout;
		private DefineItem m_ServiceNotifyInterval;
		/// <summary>
		/// PrinterName and FriendlyName are optional strings whose stated default is empty. Null
		/// and empty are both accepted here and are not told apart.
		/// </summary>
		private DefineItem m_PrinterName;
		private DefineItem m_FriendlyName;
		/// <summary>
		/// BmlinksSetupPlace is a nested model rather than a DefineItem, though its summary gives
		/// an empty default like the plain string items.
		/// </summary>
		private BmlinksSetupPlace m_BmlinksSetupPlace;
		

/* <ITEMowner>
 * </ITEMowner>*/
		public BmlinksSetting()
		{
		}

/* <ITEMfunction>, <ITEM>, , enable, 0, 1, ,  </ITEM>, <ITEM x:class="bool" x:name="enable" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , useSslSettingType, 0, 1, ,  </ITEM>, <ITEM x:class="uint" x:name="useSslSettingType" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , soapPortNo, 0, 1, ,  </ITEM>, <ITEM x:class="ushort" x:name="soapPortNo" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , soapSslPortNo, 0, 1, ,  </ITEM>, <ITEM x:class="ushort" x:name="soapSslPortNo" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , printerPortNo, 0, 1, ,  </ITEM>, <ITEM x:class="ushort" x:name="printerPortNo" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , printerSslPortNo, 0, 1, ,  </ITEM>, <ITEM x:class="ushort" x:name="printerSslPortNo" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , serverTimeout, 0, 1, ,  </ITEM>, <ITEM x:class="uint" x:name="serverTimeout" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , clientTimeout, 0, 1, ,  </ITEM>, <ITEM x:class="uint" x:name="clientTimeout" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , serviceNotifyInterval, 0, 1, ,  </ITEM>, <ITEM x:class="uint" x:name="serviceNotifyInterval" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , printerName, 0, 1, ,  </ITEM>, <ITEM x:class="string" x:name="printerName" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , friendlyName, 0, 1, ,  </ITEM>, <ITEM x:class="string" x:name="friendlyName" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , bmlinksSetupPlace, 0, 1, ,  </ITEM>, <ITEM x:class="BmlinksSetupPlace" x:name="bmlinksSetupPlace" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */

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
		/// 有効／無効．[初期値：無効]
		/// </summary>
		public DefineItem Enable
		{
			set
			{
				m_Enable=value;
			}
			get
			{
				return m_Enable;
			}
		}

		/// <summary>
		/// SSL／TLS設定[初期値：0](0：使用しない、1：必須、2：選択可能)
		/// </summary>
		public DefineItem UseSslSettingType
		{
			set
			{
				m_UseSslSettingType=value;
			}
			get
			{
				return m_UseSslSettingType;
			}
		}

		/// <summary>
		/// SOAPポート番号[初期値：9094]
		/// </summary>
		public DefineItem SoapPortNo
		{
			set
			{
				m_SoapPortNo=value;
			}
			get
			{
				return m_SoapPortNo;
			}
		}

		/// <summary>
		/// SOAP SSLポート番号[初期値：443]
		/// </summary>
		public DefineItem SoapSslPortNo
		{
			set
			{
				m_SoapSslPortNo=value;
			}
			get
			{
				return m_SoapSslPortNo;
			}
		}

		/// <summary>
		/// プリンタポート番号[初期値：9100]
		/// </summary>
		public DefineItem PrinterPortNo
		{
			set
			{
				m_PrinterPortNo=value;
			}
			get
			{
				return m_PrinterPortNo;
			}
		}

		/// <summary>
		/// プリンタ SSLポート番号[初期値：443]
		/// </summary>
		public DefineItem PrinterSslPortNo
		{
			set
			{
				m_PrinterSslPortNo=value;
			}
			get
			{
				return m_PrinterSslPortNo;
			}
		}

		/// <summary>
		/// サーバータイムアウト時間[秒単位][初期値：30]
		/// </summary>
		public DefineItem ServerTimeout
		{
			set
			{
				m_ServerTimeout=value;
			}
			get
			{
				return m_ServerTimeout;
			}
		}

		/// <summary>
		/// クライアントタイムアウト時間[秒単位][初期値：30]
		/// </summary>
		public DefineItem ClientTimeout
		{
			set
			{
				m_ClientTimeout=value;
			}
			get
			{
				return m_ClientTimeout;
			}
		}

		/// <summary>
		/// サービス通知間隔[秒単位][初期値：1800]
		/// </summary>
		public DefineItem ServiceNotifyInterval
		{
			set
			{
				m_ServiceNotifyInterval=value;
			}
			get
			{
				return m_ServiceNotifyInterval;
			}
		}

		/// <summary>
		/// プリンタ名[初期値：空欄("")]
		/// </summary>
		public DefineItem PrinterName
		{
			set
			{
				m_PrinterName=value;
			}
			get
			{
				return m_PrinterName;
			}
		}

		/// <summary>
		/// フレンドリ名[初期値：空欄("")]
		/// </summary>
		public DefineItem FriendlyName
		{
			set
			{
				m_FriendlyName=value;
			}
			get
			{
				return m_FriendlyName;
			}
		}

		/// <summary>
		/// BML設置場所[初期値：空欄("")]
		/// </summary>
		public BmlinksSetupPlace BmlinksSetupPlace
		{
			set
			{
				m_BmlinksSetupPlace=value;
			}
			get
			{
				return m_BmlinksSetupPlace;
			}
		}

	}
}
//</TYPE>
