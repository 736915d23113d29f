using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


//<TYPE name="OperatorInfo_T" Ver="2.0.0" Date="2015/04/10">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS
{
	/// <summary>
	/// オペレータ情報設定モデル
	/// </summary>
	public class OperatorInfo
	{
		private DefineItem m_ThisItem;
		/// <summary>
		/// AuthKey is an optional string (MinOccurs 0, MaxOccurs 1). The accessor stores whatever
		/// is given, including null, with no checks.
		/// </summary>
		private DefineItem m_AuthKey;


/* <ITEMowner>
 * </ITEMowner>*/
		public OperatorInfo()
		{
		}
/* <ITEMfunction>, <ITEM>, , OperatorInfo, 0, 0, ,  </ITEM>, <ITEM x:class="OperatorInfo" x:name="OperatorInfo" MaxOccurs="0" MinOccurs="0" />, </ITEMfunction> */
/* <ITEMfunction>, <ITEM>, , authKey, 0, 1, ,  </ITEM>, <ITEM x:class="String" x:name="authKey" MaxOccurs="1" MinOccurs="0" />, </ITEMfunction> */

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
		/// 認証キー
		/// </summary>
		public DefineItem AuthKey
		{
			set
			{
				m_AuthKey=value;
			}
			get
			{
				return m_AuthKey;
			}
		}

	}
}
//</TYPE>
