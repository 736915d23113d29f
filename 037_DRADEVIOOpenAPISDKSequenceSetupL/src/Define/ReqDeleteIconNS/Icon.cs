using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

//<TYPE name="Icon_T" Ver="1.0.0" Date="2015/11/30">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS
{
	/// <summary>
	/// アイコン情報モデル
	/// </summary>
	public class Icon
	{
		private DefineItem m_ThisItem;
		/// <summary>
		/// The ITEM marks no as a required int (1, 1). The setter enforces neither that nor the 1
		/// to 99 range in its summary.
		/// </summary>
		private DefineItem m_No;

/* <ITEMowner>
 * </ITEMowner>*/
		public Icon()
		{
		}

/* <ITEMfunction>, <ITEM>, , no, 1, 1, ,  </ITEM>, <ITEM x:class="int" x:name="no" />, </ITEMfunction> */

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
		/// アイコン情報モデル．ボタン-No.[Now 1～99][DeleteIconScreen.IconNoに対応]
		/// </summary>
		public DefineItem No
		{
			set
			{
				m_No=value;
			}
			get
			{
				return m_No;
			}
		}

	}
}
//</TYPE>
