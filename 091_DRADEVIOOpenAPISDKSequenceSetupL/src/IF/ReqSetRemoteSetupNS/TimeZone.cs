/*
 * Holds an hour and a minute as strings, with copy and comparison. Clone copies both fields.
 * Equals requires each field to be null on both sides or to match as text.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS
{

					/// <summary>
					/// Code in this namespace that writes TimeZone gets this class, not
					/// System.TimeZone, because the enclosing namespace is searched before using
					/// directives.
					/// </summary>
					public class TimeZone
				{
			#region 変数
			/// <summary>
			/// Kept as text with no range check on set, so Equals treats "9" and "09" as different
			/// hours.
			/// </summary>
			private string    m_Hour;
			private string    m_Minute;

			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public TimeZone()
			{
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public TimeZone Clone() 
			{
				TimeZone newObj = new TimeZone();
			
				// Both strings are shared by reference, which is enough since strings are
				// immutable.
				newObj.Hour = this.m_Hour;
				newObj.Minute = this.m_Minute;

				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(TimeZone obj)
			{
				// This typed overload returns false for a null argument, and otherwise at the
				// first field that differs.
				if (obj != null)	{
					if (this.m_Hour == null && obj.Hour != null || this.m_Hour != null && obj.Hour == null) 	{
						return false;
					}
					if (this.m_Hour != null && obj.Hour != null && !obj.Hour.Equals(this.m_Hour))	{
						return false;
					}

					if (this.m_Minute == null && obj.Minute != null || this.m_Minute != null && obj.Minute == null) 	{
						return false;
					}
					if (this.m_Minute != null && obj.Minute != null && !obj.Minute.Equals(this.m_Minute))	{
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
			/// ローカルタイムの時を設定する。
			/// </summary>
			/// <value>時(Hour)</value>
			/// <returns>なし</returns>
			/// <param name="none">なし</param>
			public string Hour 
			{ 
				get{ 
					return m_Hour;
				} 
				set{ 
					m_Hour = value;
				} 
			}

			/// <summary>
			/// ローカルタイムの分を設定する。
			/// </summary>
			/// <value>分(Minute)</value>
			/// <returns>なし</returns>
			/// <param name="none">なし</param>
			public string Minute 
			{ 
				get{ 
					return m_Minute;
				} 
				set{ 
					m_Minute = value;
				} 
			}

			#endregion
		}
}
