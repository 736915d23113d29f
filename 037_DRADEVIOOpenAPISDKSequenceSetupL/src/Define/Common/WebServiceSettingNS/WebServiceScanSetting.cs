using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

//<TYPE name="WebServiceScanSetting_T" Ver="1.0.0" Date="2015/11/26">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebServiceSettingNS
{
    /// <summary>
    /// Web Service Scan設定モデル
    /// </summary>
    public class WebServiceScanSetting
	{

		private DefineItem m_ThisItem;
		/// <summary>
		/// Enable is the only required item (bool, 1, 1). The other four are optional strings or an
		/// int, and no setter enforces either rule.
		/// </summary>
		private DefineItem m_Enable;
		/// <summary>
		/// ScannerName defaults to empty. Its summary says it takes the scanner task name from the
		/// tenant information settings.
		/// </summary>
		private DefineItem m_ScannerName;
		private DefineItem m_ScannerSetupPlace;
		private DefineItem m_ScannerInfo;
		/// <summary>
		/// Timeout is defined as an int in seconds. Its summary gives the default as empty rather
		/// than a number.
		/// </summary>
		private DefineItem m_Timeout;
		
/* <ITEMowner>
 * </ITEMowner>*/
		public WebServiceScanSetting()
		{
		}

/* <ITEMfunction>, <ITEM>, , enable, 1, 1, ,  </ITEM>, <ITEM x:class="bool" x:name="enable" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , scannerName, 0, 1, ,  </ITEM>, <ITEM x:class="string" x:name="scannerName" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , scannerSetupPlace, 0, 1, ,  </ITEM>, <ITEM x:class="string" x:name="scannerSetupPlace" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , scannerInfo, 0, 1, ,  </ITEM>, <ITEM x:class="string" x:name="scannerInfo" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , timeout, 0, 1, ,  </ITEM>, <ITEM x:class="int" x:name="timeout" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */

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
		/// 有効／無効．true：有効　false：無効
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
		/// スキャナ名．［初期値：空欄("")、「テナント情報設定」から「スキャナタスク名」が取得される項目］
		/// </summary>
		public DefineItem ScannerName
		{
			set
			{
				m_ScannerName=value;
			}
			get
			{
				return m_ScannerName;
			}
		}

		/// <summary>
		/// スキャナ設置場所．［初期値：空欄("")］
		/// </summary>
		public DefineItem ScannerSetupPlace
		{
			set
			{
				m_ScannerSetupPlace=value;
			}
			get
			{
				return m_ScannerSetupPlace;
			}
		}

		/// <summary>
		/// スキャナ情報．［初期値：空欄("")］
		/// </summary>
		public DefineItem ScannerInfo
		{
			set
			{
				m_ScannerInfo=value;
			}
			get
			{
				return m_ScannerInfo;
			}
		}

		/// <summary>
		/// オペレータパネルタイムアウト[単位：秒]．［初期値：空欄("")］
		/// </summary>
		public DefineItem Timeout
		{
			set
			{
				m_Timeout=value;
			}
			get
			{
				return m_Timeout;
			}
		}

	}
}
//</TYPE>
