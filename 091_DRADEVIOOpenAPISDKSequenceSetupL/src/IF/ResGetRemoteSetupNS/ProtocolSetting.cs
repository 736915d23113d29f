/*
 * Holds fourteen protocol-related settings, each as a string, with copy and comparison. Clone
 * builds a new instance and assigns every field through its setter. Equals checks the same fields
 * in the same order and returns false at the first difference. For every field, two nulls match,
 * null against any string (including an empty one) does not, and non-null values compare as
 * ordinal, case-sensitive text. The properties store and return values unchanged, with no parsing
 * or validation.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{

					public class ProtocolSetting
				{
			#region 変数
			/// <summary>
			/// Each field stays null until its setter runs. Equals keeps null distinct from an
			/// empty string, so an unset field and one set to "" do not match.
			/// </summary>
			private string    m_HttpServer;
			private string    m_EmailSend;
			private string    m_EmailReception;
			private string    m_TcpSocket;
			private string    m_Ldap;
			private string    m_WebDAVClient;
			private string    m_OpenAPI;
			private string    m_BMLinkS;
			private string    m_WebService;
			private string    m_Ipsec;
			private string    m_RemotePanel;
			private string    m_IEEE802;
			private string    m_Smime;
			/// <summary>
			/// Any field added after this one must also be copied in Clone and compared in Equals.
			/// Otherwise copies will lose it and comparisons will ignore it.
			/// </summary>
			private string    m_ThinPrint;

			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public ProtocolSetting()
			{
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public ProtocolSetting Clone() 
			{
				// The parameterless constructor sets nothing, so any field not assigned below
				// would stay null in the copy.
				ProtocolSetting newObj = new ProtocolSetting();
			
				// Strings are immutable, so copying references gives a copy that later setter
				// calls on either instance cannot affect.
				newObj.HttpServer = this.m_HttpServer;
				newObj.EmailSend = this.m_EmailSend;
				newObj.EmailReception = this.m_EmailReception;
				newObj.TcpSocket = this.m_TcpSocket;
				newObj.Ldap = this.m_Ldap;
				newObj.WebDAVClient = this.m_WebDAVClient;
				newObj.OpenAPI = this.m_OpenAPI;
				newObj.BMLinkS = this.m_BMLinkS;
				newObj.WebService = this.m_WebService;
				newObj.Ipsec = this.m_Ipsec;
				newObj.RemotePanel = this.m_RemotePanel;
				newObj.IEEE802 = this.m_IEEE802;
				newObj.Smime = this.m_Smime;
				// The assignment list must match the field list one for one; it covers all
				// fourteen fields.
				newObj.ThinPrint = this.m_ThinPrint;

				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(ProtocolSetting obj)
			{
				// This typed overload is chosen when the argument's static type is
				// ProtocolSetting; a call made through object does not reach it. A null argument
				// returns false.
				if (obj != null)	{
					// First half of each field check: if exactly one side is null, the objects are
					// unequal. Example: this HttpServer is null and the other's is "", so false is
					// returned here.
					if (this.m_HttpServer == null && obj.HttpServer != null || this.m_HttpServer != null && obj.HttpServer == null) 	{
						return false;
					}
					// Second half: when both sides are non-null, the text must match exactly, so
					// values differing only in case are unequal. When both are null, neither check
					// fires and the next field is checked.
					if (this.m_HttpServer != null && obj.HttpServer != null && !obj.HttpServer.Equals(this.m_HttpServer))	{
						return false;
					}

					if (this.m_EmailSend == null && obj.EmailSend != null || this.m_EmailSend != null && obj.EmailSend == null) 	{
						return false;
					}
					if (this.m_EmailSend != null && obj.EmailSend != null && !obj.EmailSend.Equals(this.m_EmailSend))	{
						return false;
					}

					if (this.m_EmailReception == null && obj.EmailReception != null || this.m_EmailReception != null && obj.EmailReception == null) 	{
						return false;
					}
					if (this.m_EmailReception != null && obj.EmailReception != null && !obj.EmailReception.Equals(this.m_EmailReception))	{
						return false;
					}

					if (this.m_TcpSocket == null && obj.TcpSocket != null || this.m_TcpSocket != null && obj.TcpSocket == null) 	{
						return false;
					}
					if (this.m_TcpSocket != null && obj.TcpSocket != null && !obj.TcpSocket.Equals(this.m_TcpSocket))	{
						return false;
					}

					if (this.m_Ldap == null && obj.Ldap != null || this.m_Ldap != null && obj.Ldap == null) 	{
						return false;
					}
					if (this.m_Ldap != null && obj.Ldap != null && !obj.Ldap.Equals(this.m_Ldap))	{
						return false;
					}

					if (this.m_WebDAVClient == null && obj.WebDAVClient != null || this.m_WebDAVClient != null && obj.WebDAVClient == null) 	{
						return false;
					}
					if (this.m_WebDAVClient != null && obj.WebDAVClient != null && !obj.WebDAVClient.Equals(this.m_WebDAVClient))	{
						return false;
					}

					if (this.m_OpenAPI == null && obj.OpenAPI != null || this.m_OpenAPI != null && obj.OpenAPI == null) 	{
						return false;
					}
					if (this.m_OpenAPI != null && obj.OpenAPI != null && !obj.OpenAPI.Equals(this.m_OpenAPI))	{
						return false;
					}

					if (this.m_BMLinkS == null && obj.BMLinkS != null || this.m_BMLinkS != null && obj.BMLinkS == null) 	{
						return false;
					}
					if (this.m_BMLinkS != null && obj.BMLinkS != null && !obj.BMLinkS.Equals(this.m_BMLinkS))	{
						return false;
					}

					if (this.m_WebService == null && obj.WebService != null || this.m_WebService != null && obj.WebService == null) 	{
						return false;
					}
					if (this.m_WebService != null && obj.WebService != null && !obj.WebService.Equals(this.m_WebService))	{
						return false;
					}

					if (this.m_Ipsec == null && obj.Ipsec != null || this.m_Ipsec != null && obj.Ipsec == null) 	{
						return false;
					}
					if (this.m_Ipsec != null && obj.Ipsec != null && !obj.Ipsec.Equals(this.m_Ipsec))	{
						return false;
					}

					if (this.m_RemotePanel == null && obj.RemotePanel != null || this.m_RemotePanel != null && obj.RemotePanel == null) 	{
						return false;
					}
					if (this.m_RemotePanel != null && obj.RemotePanel != null && !obj.RemotePanel.Equals(this.m_RemotePanel))	{
						return false;
					}

					if (this.m_IEEE802 == null && obj.IEEE802 != null || this.m_IEEE802 != null && obj.IEEE802 == null) 	{
						return false;
					}
					if (this.m_IEEE802 != null && obj.IEEE802 != null && !obj.IEEE802.Equals(this.m_IEEE802))	{
						return false;
					}

					if (this.m_Smime == null && obj.Smime != null || this.m_Smime != null && obj.Smime == null) 	{
						return false;
					}
					if (this.m_Smime != null && obj.Smime != null && !obj.Smime.Equals(this.m_Smime))	{
						return false;
					}

					// This is the last field in order. Since fields are compared in declaration
					// order, the earliest differing field ends the call and later ones are not
					// examined.
					if (this.m_ThinPrint == null && obj.ThinPrint != null || this.m_ThinPrint != null && obj.ThinPrint == null) 	{
						return false;
					}
					if (this.m_ThinPrint != null && obj.ThinPrint != null && !obj.ThinPrint.Equals(this.m_ThinPrint))	{
						return false;
					}

					// Reached only when all fourteen fields matched.
					return true;
				} else {
					// This gives the same result as a mismatch, so callers cannot tell a null
					// argument from a differing one by the return value.
					return false;
				}
			}

			#endregion

			#region プロパティ
			/// <summary>
			/// HTTP Serverを取得、設定する。
			/// </summary>
			/// <value>HTTP Server</value>
			/// <returns>HTTP Server</returns>
			/// <param name="none">なし</param>
			public string HttpServer 
			{ 
				// Getters return the stored reference unchanged; null is not replaced by any
				// default.
				get{
					return m_HttpServer;
				} 
				// Setters accept any string, including null and empty, without checking it.
				set{
					m_HttpServer = value;
				}
			}

			/// <summary>
			/// E-mail Sendを取得、設定する。
			/// </summary>
			/// <value>E-mail Send</value>
			/// <returns>E-mail Send</returns>
			/// <param name="none">なし</param>
			public string EmailSend 
			{ 
				get{
					return m_EmailSend;
				} 
				set{
					m_EmailSend = value;
				}
			}

			/// <summary>
			/// E-mail Receptionを取得、設定する。
			/// </summary>
			/// <value>E-mail Reception</value>
			/// <returns>E-mail Reception</returns>
			/// <param name="none">なし</param>
			public string EmailReception 
			{ 
				get{
					return m_EmailReception;
				} 
				set{
					m_EmailReception = value;
				}
			}

			/// <summary>
			/// TCP Socketを取得、設定する。
			/// </summary>
			/// <value>TCP Socket</value>
			/// <returns>TCP Socket</returns>
			/// <param name="none">なし</param>
			public string TcpSocket 
			{ 
				get{
					return m_TcpSocket;
				} 
				set{
					m_TcpSocket = value;
				}
			}

			/// <summary>
			/// LDAPを取得、設定する。
			/// </summary>
			/// <value>LDAP</value>
			/// <returns>LDAP</returns>
			/// <param name="none">なし</param>
			public string Ldap 
			{ 
				get{
					return m_Ldap;
				} 
				set{
					m_Ldap = value;
				}
			}

			/// <summary>
			/// WebDAVを取得、設定する。
			/// </summary>
			/// <value>WebDAV</value>
			/// <returns>WebDAV</returns>
			/// <param name="none">なし</param>
			public string WebDAVClient 
			{ 
				get{
					return m_WebDAVClient;
				} 
				set{
					m_WebDAVClient = value;
				}
			}

			/// <summary>
			/// OpenAPIを取得、設定する。
			/// </summary>
			/// <value>OpenAPI</value>
			/// <returns>OpenAPI</returns>
			/// <param name="none">なし</param>
			public string OpenAPI 
			{ 
				get{
					return m_OpenAPI;
				} 
				set{
					m_OpenAPI = value;
				}
			}

			/// <summary>
			/// Remote Service/BMLinkSを取得、設定する。
			/// </summary>
			/// <value>Remote Service/BMLinkS</value>
			/// <returns>Remote Service/BMLinkS</returns>
			/// <param name="none">なし</param>
			public string BMLinkS 
			{ 
				// Like every other field here, this value only takes part in Clone and Equals,
				// through the matching lines in each.
				get{
					return m_BMLinkS;
				} 
				set{
					m_BMLinkS = value;
				}
			}

			/// <summary>
			/// Web Serviceを取得、設定する。
			/// </summary>
			/// <value>Web Service</value>
			/// <returns>Web Service</returns>
			/// <param name="none">なし</param>
			public string WebService 
			{ 
				get{
					return m_WebService;
				} 
				set{
					m_WebService = value;
				}
			}

			/// <summary>
			/// IPSecを取得、設定する。
			/// </summary>
			/// <value>IPSec</value>
			/// <returns>IPSec</returns>
			/// <param name="none">なし</param>
			public string Ipsec 
			{ 
				get{
					return m_Ipsec;
				} 
				set{
					m_Ipsec = value;
				}
			}

			/// <summary>
			/// Remote Panelを取得、設定する。
			/// </summary>
			/// <value>Remote Panel</value>
			/// <returns>Remote Panel</returns>
			/// <param name="none">なし</param>
			public string RemotePanel 
			{ 
				get{
					return m_RemotePanel;
				} 
				set{
					m_RemotePanel = value;
				}
			}

			/// <summary>
			/// IEEE 802.1Xを取得、設定する。
			/// </summary>
			/// <value>IEEE 802.1X</value>
			/// <returns>IEEE 802.1X</returns>
			/// <param name="none">なし</param>
			public string IEEE802 
			{ 
				get{
					return m_IEEE802;
				} 
				set{
					m_IEEE802 = value;
				}
			}

			/// <summary>
			/// S/MIMEを取得、設定する。
			/// </summary>
			/// <value>S/MIME</value>
			/// <returns>S/MIME</returns>
			/// <param name="none">なし</param>
			public string Smime 
			{ 
				get{
					return m_Smime;
				} 
				set{
					m_Smime = value;
				}
			}

			/// <summary>
			/// ThinPrintを取得、設定する。
			/// </summary>
			/// <value>ThinPrint</value>
			/// <returns>ThinPrint</returns>
			/// <param name="none">なし</param>
			public string ThinPrint 
			{ 
				get{
					return m_ThinPrint;
				} 
				set{
					m_ThinPrint = value;
				}
			}

			#endregion

		}
}
