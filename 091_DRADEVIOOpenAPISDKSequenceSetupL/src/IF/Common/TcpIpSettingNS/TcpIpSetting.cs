/*
 * Wraps a single raw port number list and lets callers copy and compare it. Clone and Equals both
 * pass the nested list to its own Clone and Equals. Clone keeps a null list as null. For Equals,
 * two nulls match and a null against a list does not.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpIpSettingNS
{
					public class TcpIpSetting
				{
			#region 変数
			private RawPortNoList    m_RawPortNoList;

			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public TcpIpSetting()
			{
				m_RawPortNoList = null;
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public TcpIpSetting Clone() 
			{
				TcpIpSetting newObj = new TcpIpSetting();
			
				if (this.m_RawPortNoList != null) {
					// The copy gets its own list object from RawPortNoList.Clone rather than a
					// shared reference.
					newObj.RawPortNoList = this.m_RawPortNoList.Clone();
				}

				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(TcpIpSetting obj)
			{
				if (obj != null)	{
					if (this.m_RawPortNoList == null && obj.RawPortNoList != null || this.m_RawPortNoList != null && obj.RawPortNoList == null) 	{
						return false;
					}
					// Comparison is delegated to the list type's Equals, called on the argument's
					// list with this list as the parameter.
					if (this.m_RawPortNoList != null && obj.RawPortNoList != null && !obj.RawPortNoList.Equals(this.m_RawPortNoList))	{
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
			/// RAWポート番号設定を取得、設定する。
			/// </summary>
			/// <value>RAW Port No. Setting</value>
			/// <returns>RAW Port No. Setting</returns>
			/// <param name="none">なし</param>
			public RawPortNoList RawPortNoList 
			{ 
				get{
					return m_RawPortNoList;
				} 
				set{
					m_RawPortNoList = value;
				}
			}

			#endregion

		}
}
