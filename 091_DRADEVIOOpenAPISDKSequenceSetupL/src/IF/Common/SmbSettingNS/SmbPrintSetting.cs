/*
 * Holds SMB print service settings as four strings: an enable value, a NetBIOS name, a print
 * service name and a workgroup. Clone copies each field into a new instance through the setters.
 * Equals compares the fields in declaration order and returns false at the first difference.
 * Values are stored exactly as assigned, with no check on set, so Equals sees the text as given.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SmbSettingNS
{

					public class SmbPrintSetting
				{
			#region 変数
			/// <summary>
			/// Kept as text; this class does not define or check its allowed values.
			/// </summary>
			private string    m_Enable;
			/// <summary>
			/// These names are held as strings. A null field and an empty string are different
			/// values for Equals.
			/// </summary>
			private string    m_NetBiosName;
			private string    m_PrintServiceName;
			private string    m_Workgroup;

			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public SmbPrintSetting()
			{
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public SmbPrintSetting Clone() 
			{
				SmbPrintSetting newObj = new SmbPrintSetting();
			
				// Sharing the string references is enough for an independent copy, since strings
				// are immutable.
				newObj.Enable = this.m_Enable;
				newObj.NetBiosName = this.m_NetBiosName;
				newObj.PrintServiceName = this.m_PrintServiceName;
				newObj.Workgroup = this.m_Workgroup;

				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(SmbPrintSetting obj)
			{
				// Each field must be null on both sides or match under ordinal, case-sensitive
				// comparison, so "WORKGROUP" and "workgroup" count as different. This is a typed
				// overload, and a null argument yields false.
				if (obj != null)	{
					if (this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null) 	{
						return false;
					}
					if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))	{
						return false;
					}

					if (this.m_NetBiosName == null && obj.NetBiosName != null || this.m_NetBiosName != null && obj.NetBiosName == null) 	{
						return false;
					}
					if (this.m_NetBiosName != null && obj.NetBiosName != null && !obj.NetBiosName.Equals(this.m_NetBiosName))	{
						return false;
					}

					if (this.m_PrintServiceName == null && obj.PrintServiceName != null || this.m_PrintServiceName != null && obj.PrintServiceName == null) 	{
						return false;
					}
					if (this.m_PrintServiceName != null && obj.PrintServiceName != null && !obj.PrintServiceName.Equals(this.m_PrintServiceName))	{
						return false;
					}

					if (this.m_Workgroup == null && obj.Workgroup != null || this.m_Workgroup != null && obj.Workgroup == null) 	{
						return false;
					}
					if (this.m_Workgroup != null && obj.Workgroup != null && !obj.Workgroup.Equals(this.m_Workgroup))	{
						return false;
					}

					// Reached only when all four fields matched.
					return true;
				} else {
					return false;
				}
			}

			#endregion

			#region プロパティ
			/// <summary>
			/// 「使用する」「使用しない」を取得、設定する。
			/// </summary>
			/// <value>印刷機能の利用を有効にするかどうかを表現する</value>
			/// <returns>使用する/使用しない</returns>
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
			/// NetBIOS名を取得、設定する。
			/// </summary>
			/// <value>NetBIOS名(15バイト以下)</value>
			/// <returns>NetBIOS名</returns>
			/// <param name="none">なし</param>
			public string NetBiosName 
			{ 
				get{
					return m_NetBiosName;
				} 
				set{
					m_NetBiosName = value;
				}
			}

			/// <summary>
			/// 印刷ジョブの実行に使用するサービス名を取得、設定する。
			/// </summary>
			/// <value>サービス名(15バイト以下)</value>
			/// <returns>サービス名</returns>
			/// <param name="none">なし</param>
			public string PrintServiceName 
			{ 
				get{
					return m_PrintServiceName;
				} 
				set{
					m_PrintServiceName = value;
				}
			}

			/// <summary>
			/// ワークグループ名を取得、設定する。
			/// </summary>
			/// <value>ワークグループ名（15バイト以下）</value>
			/// <returns>ワークグループ名</returns>
			/// <param name="none">なし</param>
			public string Workgroup 
			{ 
				get{
					return m_Workgroup;
				} 
				set{
					m_Workgroup = value;
				}
			}

			#endregion

		}
}
