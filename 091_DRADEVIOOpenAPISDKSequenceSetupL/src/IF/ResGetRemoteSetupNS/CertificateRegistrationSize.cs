/*
 * Pairs two certificate-related string values, DeviceCertificate and ExternalCertificate, with a
 * copy method and a field-wise comparison. Clone copies both string references into a new
 * instance. Equals compares the two fields in order and treats two nulls as equal. A null on one
 * side only, or differing ordinal text, makes it unequal, and a null argument always returns
 * false.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{

					public class CertificateRegistrationSize
				{
			#region 変数
			private string    m_DeviceCertificate;
			private string    m_ExternalCertificate;

			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public CertificateRegistrationSize()
			{
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public CertificateRegistrationSize Clone() 
			{
				CertificateRegistrationSize newObj = new CertificateRegistrationSize();
			
				newObj.DeviceCertificate = this.m_DeviceCertificate;
				newObj.ExternalCertificate = this.m_ExternalCertificate;

				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(CertificateRegistrationSize obj)
			{
				if (obj != null)	{
					// Exactly one side being null counts as a mismatch. Both null falls through
					// and skips the content check below.
					if (this.m_DeviceCertificate == null && obj.DeviceCertificate != null || this.m_DeviceCertificate != null && obj.DeviceCertificate == null) 	{
						return false;
					}
					if (this.m_DeviceCertificate != null && obj.DeviceCertificate != null && !obj.DeviceCertificate.Equals(this.m_DeviceCertificate))	{
						return false;
					}

					if (this.m_ExternalCertificate == null && obj.ExternalCertificate != null || this.m_ExternalCertificate != null && obj.ExternalCertificate == null) 	{
						return false;
					}
					if (this.m_ExternalCertificate != null && obj.ExternalCertificate != null && !obj.ExternalCertificate.Equals(this.m_ExternalCertificate))	{
						return false;
					}

					// Both fields agreed under the null rules, so the instances are equal.
					return true;
				} else {
					return false;
				}
			}

			#endregion

			#region プロパティ
			/// <summary>
			/// 機器証明書を取得、設定する。
			/// </summary>
			/// <value>機器証明書</value>
			/// <returns>機器証明書</returns>
			/// <param name="none">なし</param>
			public string DeviceCertificate 
			{ 
				get{
					return m_DeviceCertificate;
				} 
				set{
					m_DeviceCertificate = value;
				}
			}

			/// <summary>
			/// 外部証明書を取得、設定する。
			/// </summary>
			/// <value>外部証明書</value>
			/// <returns>外部証明書</returns>
			/// <param name="none">なし</param>
			public string ExternalCertificate 
			{ 
				get{
					return m_ExternalCertificate;
				} 
				set{
					m_ExternalCertificate = value;
				}
			}

			#endregion

		}
}
