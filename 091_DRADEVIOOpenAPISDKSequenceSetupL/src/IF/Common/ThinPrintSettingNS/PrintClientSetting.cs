/*
 * Holds ThinPrint client settings: six string values and two nested settings objects, one for
 * certificate verification level and one for connection service. Clone copies the strings by
 * reference and the nested objects through their own Clone, leaving them null when the source has
 * none. Equals compares the eight members in declaration order and stops at the first difference.
 * For each member, both null counts as equal and null against a value does not. Adding a member
 * means updating Clone and Equals too, or copies and comparisons will leave it out.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ThinPrintSettingNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS;

				public class PrintClientSetting
				{
			#region 変数
			/// <summary>
			/// Stored as text, and Equals compares it case-sensitively.
			/// </summary>
			private string    m_Enable;
			/// <summary>
			/// Port, packet size and timeout are kept as strings and nothing parses them here. So
			/// "30" and "030" are different values for Equals.
			/// </summary>
			private string    m_PrintClientPortNo;
			private string    m_QueryPktSize;
			private string    m_Timeout;
			private string    m_ClassName;
			private string    m_PrinterName;
			/// <summary>
			/// Null until assigned; both Clone and Equals accept a null here.
			/// </summary>
			private CertificateVerificationLevelSetting    m_CertificateVerificationLevelSetting;
			private ConnectionServiceSetting    m_ConnectionServiceSetting;
			
			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public PrintClientSetting()
			{
				// The nested settings start as null. The string fields are left at their default
				// of null as well.
				m_CertificateVerificationLevelSetting = null;
				m_ConnectionServiceSetting = null;
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public PrintClientSetting Clone() 
			{
				PrintClientSetting newObj = new PrintClientSetting();
			
				// Strings are immutable, so sharing the references keeps the copy independent.
				newObj.Enable = this.m_Enable;
				newObj.PrintClientPortNo = this.m_PrintClientPortNo;
				newObj.QueryPktSize = this.m_QueryPktSize;
				newObj.Timeout = this.m_Timeout;
				newObj.ClassName = this.m_ClassName;
				newObj.PrinterName = this.m_PrinterName;
				// The null check is needed because Clone is called on the nested object. A null
				// source leaves the copy's member at the null set by the constructor.
				if (this.m_CertificateVerificationLevelSetting != null) {
					newObj.CertificateVerificationLevelSetting = this.m_CertificateVerificationLevelSetting.Clone();
				}
				if (this.m_ConnectionServiceSetting != null) {
					newObj.ConnectionServiceSetting = this.m_ConnectionServiceSetting.Clone();
				}

				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(PrintClientSetting obj)
			{
				// This typed overload is used when the argument's static type is
				// PrintClientSetting. A null argument returns false.
				if (obj != null)	{
					if (this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null) 	{
						return false;
					}
					if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))	{
						return false;
					}

					if (this.m_PrintClientPortNo == null && obj.PrintClientPortNo != null || this.m_PrintClientPortNo != null && obj.PrintClientPortNo == null) 	{
						return false;
					}
					if (this.m_PrintClientPortNo != null && obj.PrintClientPortNo != null && !obj.PrintClientPortNo.Equals(this.m_PrintClientPortNo))	{
						return false;
					}

					if (this.m_QueryPktSize == null && obj.QueryPktSize != null || this.m_QueryPktSize != null && obj.QueryPktSize == null) 	{
						return false;
					}
					if (this.m_QueryPktSize != null && obj.QueryPktSize != null && !obj.QueryPktSize.Equals(this.m_QueryPktSize))	{
						return false;
					}

					if (this.m_Timeout == null && obj.Timeout != null || this.m_Timeout != null && obj.Timeout == null) 	{
						return false;
					}
					if (this.m_Timeout != null && obj.Timeout != null && !obj.Timeout.Equals(this.m_Timeout))	{
						return false;
					}

					if (this.m_ClassName == null && obj.ClassName != null || this.m_ClassName != null && obj.ClassName == null) 	{
						return false;
					}
					if (this.m_ClassName != null && obj.ClassName != null && !obj.ClassName.Equals(this.m_ClassName))	{
						return false;
					}

					if (this.m_PrinterName == null && obj.PrinterName != null || this.m_PrinterName != null && obj.PrinterName == null) 	{
						return false;
					}
					if (this.m_PrinterName != null && obj.PrinterName != null && !obj.PrinterName.Equals(this.m_PrinterName))	{
						return false;
					}

					// For nested objects the null pairing is settled first, so the Equals call
					// below runs only when both sides exist. The result then depends on that
					// type's own Equals.
					if (this.m_CertificateVerificationLevelSetting == null && obj.CertificateVerificationLevelSetting != null || this.m_CertificateVerificationLevelSetting != null && obj.CertificateVerificationLevelSetting == null) 	{
						return false;
					}
					if (this.m_CertificateVerificationLevelSetting != null && obj.CertificateVerificationLevelSetting != null && !obj.CertificateVerificationLevelSetting.Equals(this.m_CertificateVerificationLevelSetting))	{
						return false;
					}

					if (this.m_ConnectionServiceSetting == null && obj.ConnectionServiceSetting != null || this.m_ConnectionServiceSetting != null && obj.ConnectionServiceSetting == null) 	{
						return false;
					}
					if (this.m_ConnectionServiceSetting != null && obj.ConnectionServiceSetting != null && !obj.ConnectionServiceSetting.Equals(this.m_ConnectionServiceSetting))	{
						return false;
					}

					// Reached only when all eight members matched.
					return true;
				} else {
					return false;
				}
			}

			#endregion

			#region プロパティ
			/// <summary>
			/// ThinPrint クライアントを Enable にするか、Disableにするかを取得、設定する。
			/// </summary>
			/// <value>Enable</value>
			/// <returns>Enable</returns>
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
			/// ThinPrint クライアントのポート番号を取得、設定する。
			/// </summary>
			/// <value>Print Client Port No.</value>
			/// <returns>Print Client Port No.</returns>
			/// <param name="none">なし</param>
			public string PrintClientPortNo 
			{ 
				get{
					return m_PrintClientPortNo;
				} 
				set{
					m_PrintClientPortNo = value;
				}
			}

			/// <summary>
			/// パケット最大数(PKT-SIZE)を取得、設定する。
			/// </summary>
			/// <value>パケット最大数(Query Packet Size)</value>
			/// <returns>パケット最大数(Query Packet Size)</returns>
			/// <param name="none">なし</param>
			public string QueryPktSize 
			{ 
				get{
					return m_QueryPktSize;
				} 
				set{
					m_QueryPktSize = value;
				}
			}

			/// <summary>
			/// ThinPrint サーバとの接続タイムアウトを取得、設定する。
			/// </summary>
			/// <value>Time Out</value>
			/// <returns>Time Out</returns>
			/// <param name="none">なし</param>
			public string Timeout 
			{ 
				get{
					return m_Timeout;
				} 
				set{
					m_Timeout = value;
				}
			}

			/// <summary>
			/// ThinPrint クライアントが使用するプリンタの機種名を取得、設定する。
			/// </summary>
			/// <value>Class Name</value>
			/// <returns>Class Name</returns>
			/// <param name="none">なし</param>
			public string ClassName 
			{ 
				get{
					return m_ClassName;
				} 
				set{
					m_ClassName = value;
				}
			}

			/// <summary>
			/// ThinPrintプリンタ名を取得、設定する。
			/// </summary>
			/// <value>Printer Name</value>
			/// <returns>Printer Name</returns>
			/// <param name="none">なし</param>
			public string PrinterName 
			{ 
				get{
					return m_PrinterName;
				} 
				set{
					m_PrinterName = value;
				}
			}

			/// <summary>
			/// サーバ証明書検証レベル設定を取得、設定する。
			/// </summary>
			/// <value>Server Certification SSL Verification Level</value>
			/// <returns>Server Certification SSL Verification Level</returns>
			/// <param name="none">なし</param>
			public CertificateVerificationLevelSetting CertificateVerificationLevelSetting 
			{ 
				get{
					return m_CertificateVerificationLevelSetting;
				} 
				set{
					// Stores the caller's object itself, not a clone. Later changes made through
					// the caller's reference therefore show up here, unlike with Clone.
					m_CertificateVerificationLevelSetting = value;
				}
			}

			/// <summary>
			/// 接続先サービス設定を取得、設定する。
			/// </summary>
			/// <value>Provide Service</value>
			/// <returns>Provide Service</returns>
			/// <param name="none">なし</param>
			public ConnectionServiceSetting ConnectionServiceSetting 
			{ 
				get{
					return m_ConnectionServiceSetting;
				} 
				set{
					// Like the certificate setting, this stores the given reference unchanged, so
					// this object and the caller share the instance.
					m_ConnectionServiceSetting = value;
				}
			}
			#endregion
		}
}
