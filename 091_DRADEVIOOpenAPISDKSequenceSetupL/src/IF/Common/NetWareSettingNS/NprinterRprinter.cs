/*
 * Holds two string settings, a print server name and a printer number, and lets callers copy and
 * compare them. Clone builds a new instance through the public setters. Equals compares the two
 * fields one after another, treating two nulls as equal and a null against a non-null as
 * different.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetWareSettingNS
{

					public class NprinterRprinter
				{
			#region 変数
			/// <summary>
			/// Stored exactly as assigned, with no trimming or format check on set, so Equals sees
			/// the raw text.
			/// </summary>
			private string    m_PrintServerName;
			/// <summary>
			/// Kept as a string, so Equals compares text, not numbers: "1" and "01" count as
			/// different printer numbers.
			/// </summary>
			private string    m_PrinterNo;

			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public NprinterRprinter()
			{
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public NprinterRprinter Clone() 
			{
				NprinterRprinter newObj = new NprinterRprinter();
			
				// Strings are immutable, so sharing the references gives a copy that later setter
				// calls on either object cannot affect.
				newObj.PrintServerName = this.m_PrintServerName;
				newObj.PrinterNo = this.m_PrinterNo;

				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(NprinterRprinter obj)
			{
				// A null argument is never equal. For a non-null one, each field must be null on
				// both sides or equal under ordinal, case-sensitive string comparison.
				if (obj != null)	{
					if (this.m_PrintServerName == null && obj.PrintServerName != null || this.m_PrintServerName != null && obj.PrintServerName == null) 	{
						return false;
					}
					if (this.m_PrintServerName != null && obj.PrintServerName != null && !obj.PrintServerName.Equals(this.m_PrintServerName))	{
						return false;
					}

					if (this.m_PrinterNo == null && obj.PrinterNo != null || this.m_PrinterNo != null && obj.PrinterNo == null) 	{
						return false;
					}
					if (this.m_PrinterNo != null && obj.PrinterNo != null && !obj.PrinterNo.Equals(this.m_PrinterNo))	{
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
			/// プリントサーバ名を取得、設定する。
			/// </summary>
			/// <value>プリントサーバ名</value>
			/// <returns>プリントサーバ名</returns>
			/// <param name="none">なし</param>
			public string PrintServerName 
			{ 
				get{
					return m_PrintServerName;
				} 
				set{
					m_PrintServerName = value;
				}
			}

			/// <summary>
			/// プリンタ番号を取得、設定する。
			/// </summary>
			/// <value>プリンタ番号</value>
			/// <returns>プリンタ番号</returns>
			/// <param name="none">なし</param>
			public string PrinterNo 
			{ 
				get{
					return m_PrinterNo;
				} 
				set{
					m_PrinterNo = value;
				}
			}

			#endregion

		}
}
