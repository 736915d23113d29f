/*
 * Carries client authentication settings as three strings: an enable value, a user name and a
 * password. Clone copies all three into a fresh instance. Equals walks them in declaration order
 * and stops at the first field that differs. Nulls are part of the value: two null fields match,
 * while null against any string, including an empty one, does not.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS
{

					public class Authentication
				{
			#region 変数
			/// <summary>
			/// Kept as text rather than bool, and Equals compares it case-sensitively, so two
			/// spellings of the same choice count as different.
			/// </summary>
			private string    m_Enable;
			private string    m_Name;
			private string    m_Password;

			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public Authentication()
			{
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public Authentication Clone() 
			{
				Authentication newObj = new Authentication();
			
				// Copying the string references is enough for an independent copy, because strings
				// are immutable.
				newObj.Enable = this.m_Enable;
				newObj.Name = this.m_Name;
				newObj.Password = this.m_Password;

				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(Authentication obj)
			{
				// This overload has a typed parameter, so it runs when the argument's static type
				// is Authentication. It returns false at the first mismatching field, and for a
				// null argument.
				if (obj != null)	{
					if (this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null) 	{
						return false;
					}
					if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))	{
						return false;
					}

					if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null) 	{
						return false;
					}
					if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))	{
						return false;
					}

					if (this.m_Password == null && obj.Password != null || this.m_Password != null && obj.Password == null) 	{
						return false;
					}
					// The comparison is ordinal, so the password must match character for
					// character, including case.
					if (this.m_Password != null && obj.Password != null && !obj.Password.Equals(this.m_Password))	{
						return false;
					}

					return true;
				} else {
					return false;
				}
			}

			#endregion

			#region プロパティ
			/// <summary>
			/// クライアント認証を「使用する」にチェックを入れるかどうかの設定を取得、設定する。
			/// </summary>
			/// <value>クライアント認証を「使用する」</value>
			/// <returns>クライアント認証を「使用する」</returns>
			/// <param name="none">なし</param>
			public string Enable 
			{ 
				get{
					return m_Enable;
				} 
				set{
					m_Enable = value;
				}
			}

			/// <summary>
			/// クライアント認証時のユーザ名を取得、設定する。
			/// </summary>
			/// <value>クライアント認証のユーザ名</value>
			/// <returns>クライアント認証のユーザ名</returns>
			/// <param name="none">なし</param>
			public string Name 
			{ 
				get{
					return m_Name;
				} 
				set{
					m_Name = value;
				}
			}

			/// <summary>
			/// クライアント認証時のパスワードを取得、設定する。
			/// </summary>
			/// <value>クライアント認証のパスワード</value>
			/// <returns>クライアント認証のパスワード</returns>
			/// <param name="none">なし</param>
			public string Password 
			{ 
				get{
					return m_Password;
				} 
				set{
					m_Password = value;
				}
			}

			#endregion

		}
}
