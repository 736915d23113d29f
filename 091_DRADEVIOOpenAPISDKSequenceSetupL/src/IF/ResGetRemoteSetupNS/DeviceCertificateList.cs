/*
 * Keeps an array of DeviceCertificateDetail entries that is never resized in place. Add and
 * RemoveAt each build a new array of cloned entries and swap it in, so references held to the old
 * array or its entries no longer track the list. Clone and Equals walk the array element by
 * element, keeping and matching null slots, and ArraySize reports the current count as text. The
 * array is also exposed directly through the DeviceCertificateDetail property, so callers may
 * assign it whole.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
	public class DeviceCertificateList
	{
		private DeviceCertificateDetail[] m_DeviceCertificateDetail;

		public DeviceCertificateList()
		{
			m_DeviceCertificateDetail = null;
		}

		public DeviceCertificateList Clone()
		{
			DeviceCertificateList ret = new DeviceCertificateList();
			if (null != m_DeviceCertificateDetail)
			{
				// The copy has the same length and keeps null slots at their indexes.
				ret.DeviceCertificateDetail = new DeviceCertificateDetail[m_DeviceCertificateDetail.Length];
				for (int i = 0; i < m_DeviceCertificateDetail.Length; i++)
					if (null != m_DeviceCertificateDetail[i])
						ret.DeviceCertificateDetail[i] = m_DeviceCertificateDetail[i].Clone();
			}
			return ret;
		}
		public bool Equals(DeviceCertificateList obj)
		{
			if (obj != null)
			{
				// [1] 要素数
				if (obj != null)
				{
					if ((null == m_DeviceCertificateDetail && null != obj.DeviceCertificateDetail) || (null != m_DeviceCertificateDetail && null == obj.DeviceCertificateDetail))
					{
						return false;
					}

					if (null != m_DeviceCertificateDetail && null != obj.DeviceCertificateDetail)
					{
						// Two null arrays count as equal, but a null array and an empty one do
						// not.
						if (m_DeviceCertificateDetail.Length != obj.DeviceCertificateDetail.Length)
							return false;

						for (int i = 0; i < m_DeviceCertificateDetail.Length; i++)
						{
							if ((null == m_DeviceCertificateDetail[i] && null != obj.DeviceCertificateDetail[i]) || (null != m_DeviceCertificateDetail[i] && null == obj.DeviceCertificateDetail[i]))
							{
								return false;
							}

							if (null != m_DeviceCertificateDetail[i] && null != obj.DeviceCertificateDetail[i] && false == obj.DeviceCertificateDetail[i].Equals(m_DeviceCertificateDetail[i]))
							{
								return false;
							}
						}
					}
				}
				else return false;

				return true;
			}
			return false;
		}
		/// <summary>
		/// Grows the list by exactly one. With two entries, a new array of three is built, entries
		/// 0 and 1 are cloned in, the clone of target goes to index 2, and 2 is returned. A null
		/// target throws from target.Clone().
		/// </summary>
		public int Add(DeviceCertificateDetail target)
		{
			if (m_DeviceCertificateDetail == null)
			{
				// Starting from an empty array lets the first Add return index 0.
				m_DeviceCertificateDetail = new DeviceCertificateDetail[0];
			}
			DeviceCertificateDetail[] tmp = new DeviceCertificateDetail[m_DeviceCertificateDetail.Length + 1];

			for (int i = 0; i < m_DeviceCertificateDetail.Length; i++)
			{
				if (null != m_DeviceCertificateDetail[i])
				{
					tmp[i] = m_DeviceCertificateDetail[i].Clone();
				}
			}

			tmp[m_DeviceCertificateDetail.Length] = target.Clone();

			m_DeviceCertificateDetail = tmp;
			return (m_DeviceCertificateDetail.Length - 1);
		}
		/// <summary>
		/// An index outside 0..Length-1, or a null array, leaves the list unchanged. Removing index
		/// 1 of three entries puts clones of old entries 0 and 2 at new indexes 0 and 1. Removing
		/// the only entry leaves an empty array, not null.
		/// </summary>
		public void RemoveAt(int target)
		{
			if (null == m_DeviceCertificateDetail)
				return;

			if (target < 0 || m_DeviceCertificateDetail.Length <= target)
			{
				// 指定した番目の値が配列の範囲外なので削除できない
				return;
			}

			int idx = 0;
			DeviceCertificateDetail[] tmp = new DeviceCertificateDetail[m_DeviceCertificateDetail.Length - 1];
			for (int i = 0; i < m_DeviceCertificateDetail.Length; i++)
			{
				if (target != i)
				{
					if (null != m_DeviceCertificateDetail[i] && idx < tmp.Length)
					{
						tmp[idx] = m_DeviceCertificateDetail[i].Clone();
					}
					// idx advances even for null slots, so later entries keep their relative
					// positions.
					idx++;
				}
			}

			m_DeviceCertificateDetail = tmp;
			return;
		}
		/// <summary>
		/// Assigned values are discarded; the value is always derived from the array, and is "0"
		/// when the array is null.
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (null == m_DeviceCertificateDetail)
				{
					return "0";
				}
				else
				{
					return m_DeviceCertificateDetail.Length.ToString();
				}
			}
			set
			{
			}
		}

		/// <summary>
		/// Serializes each entry as a repeated DeviceCertificateDetail element directly under the
		/// list element, with no wrapping array element.
		/// </summary>
		[XmlElement("DeviceCertificateDetail")]
		public DeviceCertificateDetail[] DeviceCertificateDetail
		{
			get { return m_DeviceCertificateDetail; }
			set { m_DeviceCertificateDetail = value; }
		}

	}
}
