/*
 * Keeps an array of LdapData entries, written to XML as repeated LdapData elements, and offers Add
 * and RemoveAt. Both methods replace the array with a new one and clone every entry they keep, as
 * well as the one added. Entry objects fetched before the call are therefore detached from the
 * list after it. Clone deep-copies the entries, and Equals requires the same length and pairwise
 * equal entries in the same order.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LdapSettingNS
{
	/// <summary>
	/// LdapDataList.
	/// </summary>
	public class LdapDataList
	{

		#region Class constructor
		/// <summary>
		/// LdapDataList.class constructor.
		/// </summary>
		/// <remarks>
		/// 配列の初期値はnullを返します。働かせる場合は独自で初期化してください。
		/// </remarks>
		public LdapDataList()
		{
			this.m_LdapData = null;
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public LdapDataList Clone()
		{
			LdapDataList ret = new LdapDataList();
			if (m_LdapData != null)
			{
				// Slots that are null in the source stay null in the copy; all others are cloned
				// through LdapData.Clone.
				ret.LdapData = new LdapData[m_LdapData.Length];
				for (int i = 0; i < m_LdapData.Length; i++)
				{
					if (m_LdapData[i] != null) ret.LdapData[i] = m_LdapData[i].Clone();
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
		public bool Equals(LdapDataList obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					if (m_LdapData == null && obj.LdapData != null) return false;
					if (m_LdapData != null && obj.LdapData == null) return false;
					if (m_LdapData != null && obj.LdapData != null)
					{
						// Order matters: the same entries in another order are unequal, because
						// slots are compared by index.
						if (m_LdapData.Length != obj.LdapData.Length) return false;
						for (int i0 = 0; i0 < m_LdapData.Length; i0++)
						{
							if (m_LdapData[i0] == null && obj.LdapData[i0] != null) return false;
							if (m_LdapData[i0] != null && obj.LdapData[i0] == null) return false;
							if (m_LdapData[i0] != null && obj.LdapData[i0] != null  && !obj.LdapData[i0].Equals(this.m_LdapData[i0])) return false;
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
		public int Add(LdapData target)
		{
			// A null array counts as empty, so Add on a new list returns 0 and leaves a one-entry
			// array.
			if (this.m_LdapData == null) this.m_LdapData = new LdapData[0];
			LdapData[] newItems = new LdapData[this.m_LdapData.Length + 1];
			for (int i = 0; i < this.m_LdapData.Length; i++)
			{
				if (this.m_LdapData[i] != null) newItems[i] = this.m_LdapData[i].Clone();
			}
			// The entry is stored as a clone, so editing target after Add does not change the
			// list. A null target fails at this Clone call.
			newItems[this.m_LdapData.Length] = target.Clone();
			this.m_LdapData = newItems;
			return this.m_LdapData.Length - 1;
		}
		/// <summary>
		/// Removes the item from the specified position.
		/// </summary>
		/// <param name="target">Deleting item position</param>
		public void RemoveAt(int target)
		{
			if (this.m_LdapData == null) return;
			// An invalid index is ignored, and the caller gets no sign that nothing was removed.
			if (target < 0 || target >= this.m_LdapData.Length) return;
			int j = 0;
			LdapData[] newItems = new LdapData[this.m_LdapData.Length - 1];
			for (int i = 0; i < this.m_LdapData.Length; i++)
			{
				if (target != i)
				{
					// j tracks the next free slot. For example, removing index 0 of 2 copies item
					// 1 into slot 0 and leaves a one-slot array.
					if (this.m_LdapData[i] != null && j < newItems.Length) newItems[j] = this.m_LdapData[i].Clone();
					j++;
				}
			}
			this.m_LdapData = newItems;
		}
		#endregion


		#region Generated code

		#region Properties

		private LdapData[] m_LdapData;
		[System.Xml.Serialization.XmlElement("LdapData")]
		public LdapData[] LdapData {
			get { return this.m_LdapData; }
			set { this.m_LdapData = value; }
		}


		#endregion  Properties
		#region Array Controll Properties

		/// <summary>配列要素数</summary>
		public string ArraySize
		{
			get
			{
				if (this.m_LdapData == null) return "0";
				return this.m_LdapData.Length.ToString();
			}
			// Writes are ignored; the count is always computed from the array, and "0" is returned
			// for null.
			set { return; }
		}
		#endregion  Array Controll Properties

		#endregion  Generated code
	}
}
