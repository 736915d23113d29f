/*
 * Holds four string values for a Mifare setting, Key, MIFARE1, MIFARE2 and BlockNo, with methods
 * that copy and compare them by value. All four start null; Clone copies them one by one and
 * Equals compares them in the same order, stopping at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS
{
	/// <summary>
	/// Mifare設定クラス
	/// 
	/// 
	/// </summary>
	public class MifareSetting
	{

		// ============================================================================================
		// コンストラクタ
		// ============================================================================================

		/// <summary>
		/// MifareSettingクラスのコンストラクター
		/// </summary>
		public MifareSetting()
		{
		}

		// ============================================================================================
		// パブリック関数
		// ============================================================================================

		/// <summary>
		/// クローンを作成する
		/// 
		/// <returns>MifareSettingオブジェクト</returns>
		/// </summary>
		public MifareSetting Clone()
		{
			// Strings are immutable, so assigning the same references makes a full, independent
			// copy; a field that is null stays null.
			MifareSetting newObj = new MifareSetting();
			newObj.Key = m_Key;
			newObj.MIFARE1 = m_MIFARE1;
			newObj.MIFARE2 = m_MIFARE2;
			newObj.BlockNo = m_BlockNo;

			return newObj;
		}

		/// <summary>
		/// 他オブジェクトとの比較
		/// 
		/// <returns>Bool</returns>
		/// </summary>
		public bool Equals(MifareSetting obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// 各変数の値の比較
				if (m_Key == null && obj.Key != null ||
					m_Key != null && obj.Key == null)
				{
					// One side has a Key and the other has none, which counts as a difference; two
					// nulls are treated as equal.
					return false;
				}

				// String comparison is ordinal and case-sensitive, so values that differ only in
				// letter case, such as "ab" and "AB", are unequal.
				if (m_Key != null && obj.Key != null &&
					!obj.Key.Equals(m_Key))
				{
					return false;
				}

				if (m_MIFARE1 == null && obj.MIFARE1 != null ||
					m_MIFARE1 != null && obj.MIFARE1 == null)
				{
					return false;
				}

				if (m_MIFARE1 != null && obj.MIFARE1 != null &&
					!obj.MIFARE1.Equals(m_MIFARE1))
				{
					return false;
				}

				if (m_MIFARE2 == null && obj.MIFARE2 != null ||
					m_MIFARE2 != null && obj.MIFARE2 == null)
				{
					return false;
				}

				if (m_MIFARE2 != null && obj.MIFARE2 != null &&
					!obj.MIFARE2.Equals(m_MIFARE2))
				{
					return false;
				}

				if (m_BlockNo == null && obj.BlockNo != null ||
					m_BlockNo != null && obj.BlockNo == null)
				{
					return false;
				}

				// BlockNo is a string, so it is compared as text: "4" and "04" differ even though
				// they read as the same number.
				if (m_BlockNo != null && obj.BlockNo != null &&
					!obj.BlockNo.Equals(m_BlockNo))
				{
					return false;
				}

				// All four fields matched.
				return true;
			}
			return false;
		}

		// ============================================================================================
		// プロパティ
		// ============================================================================================

		/// <summary>
		/// Keyのget/set
		/// </summary>
		public string Key
		{
			// Getters return the stored string and setters accept any value, including null or
			// empty, without checks.
			get { return m_Key; }
			set { m_Key = value; }
		}

		/// <summary>
		/// MIFARE1のget/set
		/// </summary>
		public string MIFARE1
		{
			get { return m_MIFARE1; }
			set { m_MIFARE1 = value; }
		}

		/// <summary>
		/// MIFARE2のget/set
		/// </summary>
		public string MIFARE2
		{
			get { return m_MIFARE2; }
			set { m_MIFARE2 = value; }
		}

		/// <summary>
		/// BlockNoのget/set
		/// </summary>
		public string BlockNo
		{
			get { return m_BlockNo; }
			set { m_BlockNo = value; }
		}

		// ============================================================================================
		// メンバ変数
		// ============================================================================================

		/// <summary>
		/// Keyメンバ変数
		/// </summary>
		private string m_Key;

		/// <summary>
		/// MIFARE1メンバ変数
		/// </summary>
		private string m_MIFARE1;

		/// <summary>
		/// MIFARE2メンバ変数
		/// </summary>
		private string m_MIFARE2;

		/// <summary>
		/// BlockNoメンバ変数
		/// </summary>
		private string m_BlockNo;
	}
}
