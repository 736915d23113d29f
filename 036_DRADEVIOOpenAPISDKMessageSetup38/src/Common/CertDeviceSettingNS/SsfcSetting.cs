/*
 * Holds an SSFC setting: a company code, a nested IdentificationDataList and five location and
 * level values, RegionalNo, BuildingNo, FloorNo, RoomNo and SecurityLevel, all kept as strings.
 * Clone copies the strings directly and copies the nested list through its own Clone, while Equals
 * checks all seven values in declaration order and stops at the first difference. Null is allowed
 * for every field, and two nulls count as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS
{
	/// <summary>
	/// SSFC設定クラス
	/// 
	/// 
	/// </summary>
	public class SsfcSetting
	{

		// ============================================================================================
		// コンストラクタ
		// ============================================================================================

		/// <summary>
		/// SsfcSettingクラスのコンストラクター
		/// </summary>
		public SsfcSetting()
		{
			// Only the nested list is nulled explicitly; the strings keep their default null, so a
			// new object holds no values at all.
			m_IdentificationDataList = null;
		}

		// ============================================================================================
		// パブリック関数
		// ============================================================================================

		/// <summary>
		/// クローンを作成する
		/// 
		/// <returns>SsfcSettingオブジェクト</returns>
		/// </summary>
		public SsfcSetting Clone()
		{
			SsfcSetting newObj = new SsfcSetting();
			newObj.CompanyCode = m_CompanyCode;
			// The list is cloned only when present, since Clone on null would throw; when absent
			// the copy's list stays null as its constructor left it.
			if (m_IdentificationDataList != null)
			{
				// Copying through IdentificationDataList.Clone keeps the copy from sharing the
				// list object with this instance.
				newObj.IdentificationDataList = m_IdentificationDataList.Clone();
			}
			// The remaining values are strings, and sharing an immutable string already gives an
			// independent copy.
			newObj.RegionalNo = m_RegionalNo;
			newObj.BuildingNo = m_BuildingNo;
			newObj.FloorNo = m_FloorNo;
			newObj.RoomNo = m_RoomNo;
			newObj.SecurityLevel = m_SecurityLevel;

			return newObj;
		}

		/// <summary>
		/// 他オブジェクトとの比較
		/// 
		/// <returns>Bool</returns>
		/// </summary>
		public bool Equals(SsfcSetting obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// 各変数の値の比較
				if (m_CompanyCode == null && obj.CompanyCode != null ||
					m_CompanyCode != null && obj.CompanyCode == null)
				{
					return false;
				}

				if (m_CompanyCode != null && obj.CompanyCode != null &&
					!obj.CompanyCode.Equals(m_CompanyCode))
				{
					return false;
				}

				if (m_IdentificationDataList == null && obj.IdentificationDataList != null ||
					m_IdentificationDataList != null && obj.IdentificationDataList == null)
				{
					return false;
				}

				// The list comparison is delegated to IdentificationDataList.Equals, with obj's
				// list as the receiver.
				if (m_IdentificationDataList != null && obj.IdentificationDataList != null &&
					!obj.IdentificationDataList.Equals(m_IdentificationDataList))
				{
					return false;
				}

				if (m_RegionalNo == null && obj.RegionalNo != null ||
					m_RegionalNo != null && obj.RegionalNo == null)
				{
					return false;
				}

				// Numbers are held as text and compared ordinally, so a RegionalNo of "1" and one
				// of "01" are different values.
				if (m_RegionalNo != null && obj.RegionalNo != null &&
					!obj.RegionalNo.Equals(m_RegionalNo))
				{
					return false;
				}

				if (m_BuildingNo == null && obj.BuildingNo != null ||
					m_BuildingNo != null && obj.BuildingNo == null)
				{
					return false;
				}

				if (m_BuildingNo != null && obj.BuildingNo != null &&
					!obj.BuildingNo.Equals(m_BuildingNo))
				{
					return false;
				}

				if (m_FloorNo == null && obj.FloorNo != null ||
					m_FloorNo != null && obj.FloorNo == null)
				{
					return false;
				}

				// Example: FloorNo "3" here and "3" in obj passes; "3" against null has already
				// failed in the previous check, before this one runs.
				if (m_FloorNo != null && obj.FloorNo != null &&
					!obj.FloorNo.Equals(m_FloorNo))
				{
					return false;
				}

				if (m_RoomNo == null && obj.RoomNo != null ||
					m_RoomNo != null && obj.RoomNo == null)
				{
					return false;
				}

				if (m_RoomNo != null && obj.RoomNo != null &&
					!obj.RoomNo.Equals(m_RoomNo))
				{
					return false;
				}

				if (m_SecurityLevel == null && obj.SecurityLevel != null ||
					m_SecurityLevel != null && obj.SecurityLevel == null)
				{
					return false;
				}

				// SecurityLevel is compared as text too, so no numeric ordering or range applies;
				// "10" and "9" are merely unequal.
				if (m_SecurityLevel != null && obj.SecurityLevel != null &&
					!obj.SecurityLevel.Equals(m_SecurityLevel))
				{
					return false;
				}

				// All seven fields matched.
				return true;
			}
			return false;
		}

		// ============================================================================================
		// プロパティ
		// ============================================================================================

		/// <summary>
		/// CompanyCodeのget/set
		/// </summary>
		public string CompanyCode
		{
			get { return m_CompanyCode; }
			set { m_CompanyCode = value; }
		}

		/// <summary>
		/// IdentificationDataListのget/set
		/// </summary>
		public IdentificationDataList IdentificationDataList
		{
			// Returns the nested list by reference, so edits through it change this setting; Clone
			// is the way to get an unshared copy.
			get { return m_IdentificationDataList; }
			set { m_IdentificationDataList = value; }
		}

		/// <summary>
		/// RegionalNoのget/set
		/// </summary>
		public string RegionalNo
		{
			get { return m_RegionalNo; }
			set { m_RegionalNo = value; }
		}

		/// <summary>
		/// BuildingNoのget/set
		/// </summary>
		public string BuildingNo
		{
			get { return m_BuildingNo; }
			set { m_BuildingNo = value; }
		}

		/// <summary>
		/// FloorNoのget/set
		/// </summary>
		public string FloorNo
		{
			get { return m_FloorNo; }
			set { m_FloorNo = value; }
		}

		/// <summary>
		/// RoomNoのget/set
		/// </summary>
		public string RoomNo
		{
			get { return m_RoomNo; }
			set { m_RoomNo = value; }
		}

		/// <summary>
		/// SecurityLevelのget/set
		/// </summary>
		public string SecurityLevel
		{
			get { return m_SecurityLevel; }
			set { m_SecurityLevel = value; }
		}

		// ============================================================================================
		// メンバ変数
		// ============================================================================================

		/// <summary>
		/// CompanyCodeメンバ変数
		/// </summary>
		private string m_CompanyCode;

		/// <summary>
		/// IdentificationDataListメンバ変数
		/// </summary>
		private IdentificationDataList m_IdentificationDataList;

		/// <summary>
		/// RegionalNoメンバ変数
		/// </summary>
		private string m_RegionalNo;

		/// <summary>
		/// BuildingNoメンバ変数
		/// </summary>
		private string m_BuildingNo;

		/// <summary>
		/// FloorNoメンバ変数
		/// </summary>
		private string m_FloorNo;

		/// <summary>
		/// RoomNoメンバ変数
		/// </summary>
		private string m_RoomNo;

		/// <summary>
		/// SecurityLevelメンバ変数
		/// </summary>
		private string m_SecurityLevel;
	}
}
