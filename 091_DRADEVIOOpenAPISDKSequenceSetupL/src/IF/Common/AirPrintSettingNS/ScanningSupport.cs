/*
 * Holds a single string setting, Enable, and lets callers copy it with Clone and compare two
 * instances with Equals. No validation is done, so any string, including null, is kept as given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AirPrintSettingNS
{
	/// <summary>
	/// 読み取りサポート情報クラス
	/// </summary>
	public class ScanningSupport
	{
		#region メンバ変数
		private string m_Enable;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ScanningSupport()
		{
		}
		#endregion

		public ScanningSupport Clone()
		{
			ScanningSupport ret = new ScanningSupport();

			ret.Enable = this.m_Enable;
			return ret;
		}
		/// <summary>
		/// Overloads rather than overrides Object.Equals. A null argument gives false, two null
		/// Enable values count as equal, and non-null values use case-sensitive ordinal string
		/// comparison.
		/// </summary>
		public bool Equals(ScanningSupport obj)
		{
			if (obj != null)
			{
				// m_Enable:string
				if(this.m_Enable == null && obj.Enable != null ||
				   this.m_Enable != null && obj.Enable == null)
				{
					return false;
				}
				if(this.m_Enable != null && obj.Enable != null &&
				   !obj.Enable.Equals(this.m_Enable))
				{
					return false;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		#region プロパティ
		/// <summary>
		/// Enable
		/// </summary>
		public string Enable
		{
			get
			{
				return m_Enable;
			}
			set
			{
				m_Enable = value;
			}
		}
		#endregion
	}
}
