/*
 * Wraps an array of IdentificationData that serializes as repeated IdentificationData elements and
 * can be grown or shrunk. Add and RemoveAt never edit the array in place: each builds a new array
 * and clones every element it keeps. References a caller held to earlier elements therefore no
 * longer belong to the list afterwards. Clone deep-copies the array, Equals compares the length
 * and then each slot in order, and ArraySize reports the count as text.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS
{
	/// <summary>
	/// IdentificationDataList.
	/// </summary>
	public class IdentificationDataList
	{

		#region Class constructor
		/// <summary>
		/// IdentificationDataList.class constructor.
		/// </summary>
		/// <remarks>
		/// 配列の初期値はnullを返します。働かせる場合は独自で初期化してください。
		/// </remarks>
		public IdentificationDataList()
		{
			this.m_IdentificationData = null;
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public IdentificationDataList Clone()
		{
			IdentificationDataList ret = new IdentificationDataList();
			if (m_IdentificationData != null)
			{
				// The copy gets its own array of the same length; null slots are left at the
				// default null.
				ret.IdentificationData = new IdentificationData[m_IdentificationData.Length];
				for (int i = 0; i < m_IdentificationData.Length; i++)
				{
					if (m_IdentificationData[i] != null) ret.IdentificationData[i] = m_IdentificationData[i].Clone();
				}
			}
			return ret;
		}
		#endregion


		#region Equals
		/// <summary>
		/// Compare the objects.
		/// </summary>
		/// <param name="obj">Compared instance</param>
		/// <returns>true: Same / false: Different</returns>
		public bool Equals(IdentificationDataList obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					if (m_IdentificationData == null && obj.IdentificationData != null) return false;
					if (m_IdentificationData != null && obj.IdentificationData == null) return false;
					if (m_IdentificationData != null && obj.IdentificationData != null)
					{
						// Different lengths end the check at once. Equal lengths are compared slot
						// by slot, and a null slot matches only a null slot.
						if (m_IdentificationData.Length != obj.IdentificationData.Length) return false;
						for (int i0 = 0; i0 < m_IdentificationData.Length; i0++)
						{
							if (m_IdentificationData[i0] == null && obj.IdentificationData[i0] != null) return false;
							if (m_IdentificationData[i0] != null && obj.IdentificationData[i0] == null) return false;
							if (m_IdentificationData[i0] != null && obj.IdentificationData[i0] != null  && !obj.IdentificationData[i0].Equals(this.m_IdentificationData[i0])) return false;
						}
					}
				}
				else
				{
					return false;
				}
				return true;
			}
			return false;
		}
		#endregion


		#region Collection Methods
		/// <summary>
		/// Add the item to last.
		/// </summary>
		/// <param name="target">Adding item</param>
		/// <returns>Array index of the adding item</returns>
		public int Add(IdentificationData target)
		{
			// A null array is treated as empty, so the first Add yields a one-element array and
			// returns 0.
			if (this.m_IdentificationData == null) this.m_IdentificationData = new IdentificationData[0];
			IdentificationData[] newItems = new IdentificationData[this.m_IdentificationData.Length + 1];
			for (int i = 0; i < this.m_IdentificationData.Length; i++)
			{
				if (this.m_IdentificationData[i] != null) newItems[i] = this.m_IdentificationData[i].Clone();
			}
			// The added item is cloned too, so target must not be null, and later changes to it do
			// not reach the list.
			newItems[this.m_IdentificationData.Length] = target.Clone();
			this.m_IdentificationData = newItems;
			return this.m_IdentificationData.Length - 1;
		}
		/// <summary>
		/// Removes the item from the specified position.
		/// </summary>
		/// <param name="target">Deleting item position</param>
		public void RemoveAt(int target)
		{
			if (this.m_IdentificationData == null) return;
			// Out-of-range indexes and a null array leave the list unchanged without an error.
			if (target < 0 || target >= this.m_IdentificationData.Length) return;
			int j = 0;
			// For example, with length 3 and target 1, the new array has 2 slots and items 0 and 2
			// land in slots 0 and 1. Removing the only item leaves an empty array, not null.
			IdentificationData[] newItems = new IdentificationData[this.m_IdentificationData.Length - 1];
			for (int i = 0; i < this.m_IdentificationData.Length; i++)
			{
				if (target != i)
				{
					if (this.m_IdentificationData[i] != null && j < newItems.Length) newItems[j] = this.m_IdentificationData[i].Clone();
					j++;
				}
			}
			this.m_IdentificationData = newItems;
		}
		#endregion


		#region Generated code

		#region Properties

		private IdentificationData[] m_IdentificationData;
		/// <summary>
		/// XmlElement on an array writes each item as its own IdentificationData element with no
		/// wrapping element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("IdentificationData")]
		public IdentificationData[] IdentificationData {
			get { return this.m_IdentificationData; }
			set { this.m_IdentificationData = value; }
		}


		#endregion  Properties
		#region Array Controll Properties

		/// <summary>配列要素数</summary>
		public string ArraySize
		{
			get
			{
				if (this.m_IdentificationData == null) return "0";
				return this.m_IdentificationData.Length.ToString();
			}
			// The value is discarded, so the reported count always follows the array.
			// XmlSerializer writes only public properties that have both accessors.
			set { return; }
		}
		#endregion  Array Controll Properties

		#endregion  Generated code
	}
}
