/*
 * Holds an LDAP setting made of two strings, Enable and SearchDefaultSetting, and a nested
 * LdapDataList. Clone copies the strings and clones the list when present; Equals compares the
 * three in that order, treating two nulls as equal and one null as a difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LdapSettingNS
{
	/// <summary>
	/// LDAP設定クラス
	/// 
	/// 
	/// </summary>
	public class LdapSetting
	{

		// ============================================================================================
		// コンストラクタ
		// ============================================================================================
		/// <summary>
		/// LdapSettingクラスのコンストラクター
		/// </summary>
		public LdapSetting()
		{
			// Only the list is set explicitly; both strings keep their default null.
			m_LdapDataList = null;
		}

		// ============================================================================================
		// パブリック関数
		// ============================================================================================
		/// <summary>
		/// クローンを作成する
		/// 
		/// <returns>LdapSettingオブジェクト</returns>
		/// </summary>
		public LdapSetting Clone()
		{
			LdapSetting newObj = new LdapSetting();
			newObj.Enable = m_Enable;
			newObj.SearchDefaultSetting = m_SearchDefaultSetting;
			// Guarding on null keeps Clone from calling into a missing list; without a list the
			// copy's stays null as its constructor left it.
			if (m_LdapDataList != null)
			{
				newObj.LdapDataList = m_LdapDataList.Clone();
			}
			return newObj;
		}

		/// <summary>
		/// 他オブジェクトとの比較
		/// 
		/// <returns>Bool</returns>
		/// </summary>
		public bool Equals(LdapSetting obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// 各変数の値の比較
				if (m_Enable == null && obj.Enable != null ||
					m_Enable != null && obj.Enable == null)
				{
					return false;
				}
				// Enable is text, so the ordinal comparison makes "true" and "True" different
				// values.
				if (m_Enable != null && obj.Enable != null &&
					!obj.Enable.Equals(m_Enable))
				{
					return false;
				}
				if (m_SearchDefaultSetting == null && obj.SearchDefaultSetting != null ||
					m_SearchDefaultSetting != null && obj.SearchDefaultSetting == null)
				{
					return false;
				}
				if (m_SearchDefaultSetting != null && obj.SearchDefaultSetting != null &&
					!obj.SearchDefaultSetting.Equals(m_SearchDefaultSetting))
				{
					return false;
				}
				if (m_LdapDataList == null && obj.LdapDataList != null ||
					m_LdapDataList != null && obj.LdapDataList == null)
				{
					return false;
				}
				// The list check goes through LdapDataList.Equals; this class applies no rule of
				// its own to the entries.
				if (m_LdapDataList != null && obj.LdapDataList != null &&
					!obj.LdapDataList.Equals(m_LdapDataList))
				{
					return false;
				}
				// Enable, SearchDefaultSetting and the list all matched.
				return true;
			}
			return false;
		}

		// ============================================================================================
		// プロパティ
		// ============================================================================================
		/// <summary>
		/// Enableのget/set
		/// </summary>
		public string Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}

		/// <summary>
		/// SearchDefaultSettingのget/set
		/// </summary>
		public string SearchDefaultSetting
		{
			get { return m_SearchDefaultSetting; }
			set { m_SearchDefaultSetting = value; }
		}

		/// <summary>
		/// LdapDataListのget/set
		/// </summary>
		public LdapDataList LdapDataList
		{
			// The getter hands out the stored list itself, so changing it changes this setting
			// too.
			get { return m_LdapDataList; }
			set { m_LdapDataList = value; }
		}

		// ============================================================================================
		// メンバ変数
		// ============================================================================================
		/// <summary>
		/// Enableメンバ変数
		/// </summary>
		private string m_Enable;

		/// <summary>
		/// SearchDefaultSettingメンバ変数
		/// </summary>
		private string m_SearchDefaultSetting;

		/// <summary>
		/// LdapDataListメンバ変数
		/// </summary>
		private LdapDataList m_LdapDataList;
	}
}
