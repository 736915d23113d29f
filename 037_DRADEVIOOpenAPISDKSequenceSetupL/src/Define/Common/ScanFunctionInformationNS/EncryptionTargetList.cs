using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

//<TYPE name="EncryptionTargetList_T" Ver="1.0.0" Date="2015/07/17">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// 暗号化PDF対象一覧モデル
	/// </summary>
	public class EncryptionTargetList
	{

		private DefineItem m_ThisItem;
		private DefineItem m_ArraySize;

		/// <summary>
		/// Holds one DefineItem for a list defined with 0 to 2 entries. ArraySize is a separate
		/// field, and nothing here keeps the two in step.
		/// </summary>
		private DefineItem m_EncryptionTarget;


/* <ITEMowner>
 * </ITEMowner>*/
		public EncryptionTargetList()
		{
		}

/* <ITEMfunction>, <ITEM>, ,enm_EncryptionTarget, 0, 2, ,  </ITEM>, <ITEM x:class="enm_EncryptionTarget" x:name="enm_EncryptionTarget" MaxOccurs="2" MinOccurs="0" />, </ITEMfunction> */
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

		/// <summary>
		/// 配列数
		/// </summary>
		public DefineItem ArraySize
		{
			set
			{
				this.m_ArraySize=value;
			}
			get
			{
				return this.m_ArraySize;
			}
		}

		/// <summary>
		/// 暗号化PDF対象列挙
		/// </summary>
		public DefineItem EncryptionTarget
		{
			set
			{
				this.m_EncryptionTarget = value;
			}
			get
			{
				return this.m_EncryptionTarget;
			}
		}
	}
}
//</TYPE>
