/*
 * Holds two string settings about removing the user authentication information of a web screen:
 * when to delete it, and whether to delete it. Clone copies both into a new instance. Equals
 * compares them in order, treating two nulls as a match and a null against a string as a
 * difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{

					public class BrowserAuthenticationInformation
				{
			#region 変数
			/// <summary>
			/// Stored as text; this class checks no allowed values.
			/// </summary>
			private string    m_DeleteTiming;
			private string    m_Delete;

			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public BrowserAuthenticationInformation()
			{
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public BrowserAuthenticationInformation Clone() 
			{
				BrowserAuthenticationInformation newObj = new BrowserAuthenticationInformation();
			
				// Sharing the string references is enough for an independent copy, since strings
				// cannot change.
				newObj.DeleteTiming = this.m_DeleteTiming;
				newObj.Delete = this.m_Delete;

				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(BrowserAuthenticationInformation obj)
			{
				// This typed overload returns false for a null argument, or at the first field
				// that differs under ordinal, case-sensitive comparison.
				if (obj != null)	{
					if (this.m_DeleteTiming == null && obj.DeleteTiming != null || this.m_DeleteTiming != null && obj.DeleteTiming == null) 	{
						return false;
					}
					if (this.m_DeleteTiming != null && obj.DeleteTiming != null && !obj.DeleteTiming.Equals(this.m_DeleteTiming))	{
						return false;
					}

					if (this.m_Delete == null && obj.Delete != null || this.m_Delete != null && obj.Delete == null) 	{
						return false;
					}
					if (this.m_Delete != null && obj.Delete != null && !obj.Delete.Equals(this.m_Delete))	{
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
			/// Web画面のユーザー認証情報削除タイミングを設定、取得する。
			/// </summary>
			/// <value>Web画面のユーザー認証情報削除タイミング(DeleteTiming)</value>
			/// <returns>値(Web画面のユーザー認証情報削除タイミング)</returns>
			/// <param name="none">なし</param>
			public string DeleteTiming 
			{ 
				get{
					return m_DeleteTiming;
				} 
				set{
					m_DeleteTiming = value;
				}
			}

			/// <summary>
			/// Web画面のユーザー情報を削除の設定、取得する。
			/// </summary>
			/// <value>Web 画面のユーザー認証情報削除</value>
			/// <returns>値(Web画面のユーザー認証情報削除)</returns>
			/// <param name="none">なし</param>
			public string Delete 
			{ 
				get{
					return m_Delete;
				} 
				set{
					m_Delete = value;
				}
			}
			#endregion
		}
}
