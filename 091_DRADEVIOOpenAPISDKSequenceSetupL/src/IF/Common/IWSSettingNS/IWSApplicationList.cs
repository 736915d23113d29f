/*
 * Keeps an ordered array of application information entries that Add grows and RemoveAt shrinks.
 * Both methods build a new array that holds clones of the kept entries, so objects the caller held
 * before the call no longer belong to the list. The IWSApplicationInformation property stores and
 * returns the array reference itself. ArraySize reports the count as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS
{
    // This file is generated automatically   
    public class IWSApplicationList
	{
		// Members
		// --> Declare private members of this class
		private IWSApplicationInformation[] m_IWSApplicationInformation;

		// Constructor
		public IWSApplicationList()
		{
			m_IWSApplicationInformation = null;
		}
		public IWSApplicationList Clone()
		{
			IWSApplicationList clone = new IWSApplicationList();
			// --> Assign to private members of instance "clone"
			if (m_IWSApplicationInformation != null)
			{
				clone.IWSApplicationInformation = new IWSApplicationInformation[m_IWSApplicationInformation.Length];
				for (int i = 0; i < m_IWSApplicationInformation.Length; i++)
				{
					if (m_IWSApplicationInformation[i] != null)
						clone.IWSApplicationInformation[i] = m_IWSApplicationInformation[i].Clone();
				}
			}

			return clone;
		}
		/// <summary>
		/// Two lists match when both arrays are null, or when they have the same length and each
		/// position holds either two nulls or two entries whose Equals reports a match. Order
		/// counts: [a, b] against [b, a] is false unless a equals b.
		/// </summary>
		public bool Equals(IWSApplicationList obj)
		{
			if (obj != null)
			{
				// --> Compare each parameter to instance "obj"
				if (obj != null)
				{
					if (m_IWSApplicationInformation == null && obj.IWSApplicationInformation != null)
					{
						return false;
					}
					if (m_IWSApplicationInformation != null && obj.IWSApplicationInformation == null)
					{
						return false;
					}
					if (m_IWSApplicationInformation != null &&
						obj.IWSApplicationInformation != null)
					{
						if (m_IWSApplicationInformation.Length != obj.IWSApplicationInformation.Length)
						{
							return false;
						}

						for (int i = 0; i < m_IWSApplicationInformation.Length; i++)
						{
							if (m_IWSApplicationInformation[i] == null && obj.IWSApplicationInformation[i] != null)
							{
								return false;
							}
							if (m_IWSApplicationInformation[i] != null && obj.IWSApplicationInformation[i] == null)
							{
								return false;
							}
							if (m_IWSApplicationInformation[i] != null &&
								obj.IWSApplicationInformation[i] != null &&
								!obj.IWSApplicationInformation[i].Equals(m_IWSApplicationInformation[i]))
							{
								return false;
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
			else
			{
				return false;
			}
		}

		// Methods
		// --> Declare functions if this class has
		public int Add(IWSApplicationInformation target)
		{
			// A null array is treated as empty, so the first Add yields a one-element array and
			// returns index 0.
			if (m_IWSApplicationInformation == null)
			{
				m_IWSApplicationInformation = new IWSApplicationInformation[0];
			}
			IWSApplicationInformation[] new_value = new IWSApplicationInformation[m_IWSApplicationInformation.Length + 1];
			for (int i = 0; i < m_IWSApplicationInformation.Length; i++)
			{
				if (m_IWSApplicationInformation[i] != null)
				{
					new_value[i] = m_IWSApplicationInformation[i].Clone();
				}
			}
			// Throws NullReferenceException when target is null. In that case the list is
			// unchanged, because the field is assigned only afterwards.
			new_value[m_IWSApplicationInformation.Length] = target.Clone();
			m_IWSApplicationInformation = new_value;
			// The new entry always goes last, so adding to a list of three returns 3.
			return m_IWSApplicationInformation.Length - 1;

		}

		public void RemoveAt(int target)
		{
			if (m_IWSApplicationInformation == null)
			{
				return;
			}
			else
			{
				// An index outside 0..Length-1 returns silently and changes nothing.
				if (target < 0 || target >= m_IWSApplicationInformation.Length)
				{
					return;
				}
			}

			// j is the next free slot in the shorter array. With three entries and target 1, entry
			// 0 goes to slot 0 and entry 2 to slot 1. Removing the only entry leaves an empty
			// array, not null.
			int j = 0;
			IWSApplicationInformation[] new_value = new IWSApplicationInformation[m_IWSApplicationInformation.Length - 1];
			for (int i = 0; i < m_IWSApplicationInformation.Length; i++)
			{
				if (target != i)
				{
					if (m_IWSApplicationInformation[i] != null && j < new_value.Length)
					{
						new_value[j] = m_IWSApplicationInformation[i].Clone();
					}
					j = j + 1;
				}
			}
			m_IWSApplicationInformation = new_value;
		}

		// Each Property
		// --> Declare properties of this class
		public string ArraySize
		{
			// The setter discards the value, so the reported count always follows the array.
			set { }
			get {
				if (m_IWSApplicationInformation == null)
				{
					return "0";
				}

				return m_IWSApplicationInformation.Length.ToString(); 
			}
		}

		[XmlElement(ElementName = "IWSApplicationInformation")]
		public IWSApplicationInformation[] IWSApplicationInformation
		{
			set { m_IWSApplicationInformation = value; }
			get { return m_IWSApplicationInformation; }
		}

	}
}
