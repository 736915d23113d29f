/*
 * Holds one client certificate setting, Enable, as a string, along with a copy method and a
 * comparison by value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS
{

					public class ClientCertificateRequest
				{
			#region 変数
			private string    m_Enable;

			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public ClientCertificateRequest()
			{
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public ClientCertificateRequest Clone() 
			{
				ClientCertificateRequest newObj = new ClientCertificateRequest();
			
				// Strings are immutable, so sharing the reference gives an independent copy.
				newObj.Enable = this.m_Enable;

				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(ClientCertificateRequest obj)
			{
				// A null argument is never equal. Because this is an overload, it runs only when
				// the argument's static type is ClientCertificateRequest.
				if (obj != null)	{
					// One null and one non-null Enable is a mismatch. Two nulls fall through to
					// true.
					if (this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null) 	{
						return false;
					}
					// String.Equals compares ordinally and case-sensitively, so "1" and " 1"
					// differ.
					if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))	{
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
			/// クライアント証明書を要求にチェックを入れるかどうかを取得、設定する。
			/// </summary>
			/// <value>クライアント証明書を要求する</value>
			/// <returns>クライアント証明書を要求する</returns>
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

			#endregion

		}
}
