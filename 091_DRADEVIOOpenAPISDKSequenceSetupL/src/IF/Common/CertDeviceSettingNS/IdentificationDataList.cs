/*
 * Holds a variable-length array of IdentificationData for XML serialization, with value-style
 * copying and comparison. Add and RemoveAt never resize in place: each builds a new array, fills
 * it with the Clone() results of the kept elements and replaces the field. Clone, Equals and both
 * mutators keep a null array and null slots as distinct states. The array property hands out and
 * accepts the raw array without copying.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS
{
	/// <summary>
	/// IdentificationDataList Class
	/// </summary>
	public class IdentificationDataList
	{
		#region fields
		/// <summary>
		/// Null until the first Add or setter call; Equals treats a null array and an empty one as
		/// different.
		/// </summary>
		private IdentificationData[] m_IdentificationData;
		#endregion

		#region constructor

		/// <summary>
		/// IdentificationDataList Class
		/// </summary>
		public IdentificationDataList()
		{
			this.m_IdentificationData = null;
		}
		#endregion
		#region method
		/// <summary>
		/// Deep copy of instance
		/// </summary>
		/// <returns>copied instance</returns>
		public IdentificationDataList Clone()
		{
			IdentificationDataList ret = new IdentificationDataList();
			// A null source array leaves the copy's array null, and null slots stay null.
			if (this.m_IdentificationData != null)
			{
				ret.IdentificationData = new IdentificationData[this.m_IdentificationData.Length];
				for (int i = 0; i < this.m_IdentificationData.Length; i++)
				{
					if (this.m_IdentificationData[i] != null)
					{
						ret.m_IdentificationData[i] = this.m_IdentificationData[i].Clone();
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// equal instance values
		/// </summary>
		/// <param name="obj">comparison target</param>
		/// <returns>same instance</returns>
		public Boolean Equals(IdentificationDataList obj)
		{
			if (obj == null )
			{
				return false;
			}
			if (obj != null)
			{
				// Two null arrays count as equal; only one null is a mismatch.
				if ((this.m_IdentificationData == null) && (obj.IdentificationData != null))
				{
					return false;
				}
				if ((this.m_IdentificationData != null) && (obj.IdentificationData == null))
				{
					return false;
				}
				if ((this.m_IdentificationData != null) && (obj.IdentificationData != null))
				{
					if (this.m_IdentificationData.Length != obj.IdentificationData.Length)
					{
						return false;
					}
					for (int i = 0; i < this.m_IdentificationData.Length; i++)
					{
						if ((this.m_IdentificationData[i] == null) && (obj.IdentificationData[i] != null))
						{
							return false;
						}
						if ((this.m_IdentificationData[i] != null) && (obj.IdentificationData[i] == null))
						{
							return false;
						}
						if ((this.m_IdentificationData[i] != null) && (obj.IdentificationData[i] != null))
						{
							// Element comparison is left to IdentificationData.Equals, called on
							// the other list's element.
							if (!obj.IdentificationData[i].Equals(this.m_IdentificationData[i]))
							{
								return false;
							}
						}
					}
				}
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Add entity content.
		/// </summary>
		/// <param name="target">added element</param>
		/// <returns>index of added element</returns>
		public int Add(IdentificationData target)
		{
			//IdentificationData
			if (this.m_IdentificationData == null)
			{
				// Starting from an empty array lets the same copy loop serve the first Add.
				this.m_IdentificationData = new IdentificationData[0];
			}
			IdentificationData[] temp = new IdentificationData[this.m_IdentificationData.Length + 1];
			for (int i = 0; i < this.m_IdentificationData.Length; i++)
			{
				if (this.m_IdentificationData[i] != null)
				{
					temp[i] = this.m_IdentificationData[i].Clone();
				}
			}
			// target must not be null, since its Clone() is what gets stored; e.g. with 2 elements
			// the new array has 3 slots, target goes to slot 2 and 2 is returned.
			temp[this.m_IdentificationData.Length] = target.Clone();
			this.m_IdentificationData = temp;
			return (this.m_IdentificationData.Length - 1);
		}
		/// <summary>
		/// Delete entity content.
		/// </summary>
		/// <param name="target">deletion element index</param>
		public void RemoveAt(int target)
		{
			//IdentificationData
			if (this.m_IdentificationData == null)
			{
				return;
			}
			// An index outside 0..Length-1 is ignored rather than throwing.
			if (target < 0 || target >= this.m_IdentificationData.Length)
			{
				return;
			}
			// skipIndex is the next free slot in temp and advances for every kept element, null or
			// not; e.g. removing index 1 of 3 copies slot 0 to 0 and slot 2 to 1.
			int skipIndex = 0;
			IdentificationData[] temp = new IdentificationData[this.m_IdentificationData.Length - 1];
			for (int i = 0; i < this.m_IdentificationData.Length; i++)
			{
				if (target != i)
				{
					if (this.m_IdentificationData[i] != null && skipIndex < temp.Length)
					{
						temp[skipIndex] = this.m_IdentificationData[i].Clone();
					}
					skipIndex++;
				}
			}
			// Removing the only element leaves an empty array, not null.
			this.m_IdentificationData = temp;
		}
		#endregion
		#region property
		/// <summary>
		/// Array size
		/// </summary>
		public string ArraySize
		{
			//IdentificationData
			get
			{
				if (this.m_IdentificationData == null)
				{
					return "0";
				}
				return this.m_IdentificationData.Length.ToString();
			}
			// Assigned values are discarded, so the size always comes from the array.
			set
			{
				//IdentificationData
			}
		}
		/// <summary>
		/// Each element serializes as a sibling IdentificationData element; the getter and setter
		/// pass the array itself, so changes made through it bypass cloning.
		/// </summary>
		[System.Xml.Serialization.XmlElement( "IdentificationData" )]
		public IdentificationData[] IdentificationData
		{
			get
			{
				return this.m_IdentificationData;
			}
			set
			{
				this.m_IdentificationData = value;
			}
		}
		#endregion
	}
}
