/*
 * Holds one card-reader configuration: a card type and a movement string, plus optional settings
 * objects for several card technologies and a USB device. Clone builds a new Card that gets each
 * nested setting from that setting's own Clone, so the copy does not share those objects with the
 * source. Equals compares the fields pair by pair and stops at the first mismatch. The properties
 * are plain get/set with no checks, and any field may be null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS
{
    // This file is generated automatically   
    public class Card
	{
		// Members
		// --> Declare private members of this class
		private string m_CardType;
		private SsfcSetting m_SsfcSetting;
		private LegicSetting m_LegicSetting;
		private MifareSetting m_MifareSetting;
		private HIDSetting m_HIDSetting;
		private string m_Movement;
		private UsbDeviceSetting m_UsbDeviceSetting;

		// Constructor
		public Card()
		{
			// CardType and Movement keep their default of null, so every field of a new Card is
			// null until a property is set.
			m_SsfcSetting = null;
			m_LegicSetting = null;
			m_MifareSetting = null;
			m_HIDSetting = null;
			m_UsbDeviceSetting = null;
		}
		/// <summary>
		/// Assigning the strings directly is enough because .NET strings are immutable. Each nested
		/// setting is cloned only when present, so a null field stays null in the copy.
		/// </summary>
		public Card Clone()
		{
			Card clone = new Card();
			// --> Assign to private members of instance "clone"
			clone.CardType = m_CardType;
			if (m_SsfcSetting != null) clone.SsfcSetting = m_SsfcSetting.Clone();
			if (m_LegicSetting != null) clone.LegicSetting = m_LegicSetting.Clone();
			if (m_MifareSetting != null) clone.MifareSetting = m_MifareSetting.Clone();
			if (m_HIDSetting != null) clone.HIDSetting = m_HIDSetting.Clone();
			// Writes the field directly instead of going through the property. The effect is the
			// same because the UsbDeviceSetting setter only stores the value.
			if (m_UsbDeviceSetting != null) clone.m_UsbDeviceSetting = m_UsbDeviceSetting.Clone();

			clone.Movement = m_Movement;

			return clone;
		}
		/// <summary>
		/// Returns false for a null argument. For each field, null on exactly one side is a
		/// mismatch and null on both sides is a match. Two non-null strings are compared by content
		/// with !=. Two non-null nested objects are compared by calling the argument's Equals with
		/// this instance's object. For example, CardType "A" against "A" passes, and "A" against
		/// null fails.
		/// </summary>
		public bool Equals(Card obj)
		{
			if (obj != null)
			{
				// --> Compare each parameter to instance "obj"
				if (m_CardType == null && obj.CardType != null)
				{
					return false;
				}
				if (m_CardType != null && obj.CardType == null)
				{
					return false;
				}
				// For strings, != compares the text, not the references.
				if (m_CardType != null && obj.CardType != null && obj.CardType != m_CardType)
				{
					return false;
				}
				if (m_SsfcSetting == null && obj.SsfcSetting != null)
				{
					return false;
				}
				if (m_SsfcSetting != null && obj.SsfcSetting == null)
				{
					return false;
				}
				if (m_SsfcSetting != null && obj.SsfcSetting != null && !obj.SsfcSetting.Equals(m_SsfcSetting))
				{
					return false;
				}
				if (m_LegicSetting == null && obj.LegicSetting != null)
				{
					return false;
				}
				if (m_LegicSetting != null && obj.LegicSetting == null)
				{
					return false;
				}
				if (m_LegicSetting != null && obj.LegicSetting != null && !obj.LegicSetting.Equals(m_LegicSetting))
				{
					return false;
				}
				if (m_MifareSetting == null && obj.MifareSetting != null)
				{
					return false;
				}
				if (m_MifareSetting != null && obj.MifareSetting == null)
				{
					return false;
				}
				if (m_MifareSetting != null && obj.MifareSetting != null && !obj.MifareSetting.Equals(m_MifareSetting))
				{
					return false;
				}
				if (m_HIDSetting == null && obj.HIDSetting != null)
				{
					return false;
				}
				if (m_HIDSetting != null && obj.HIDSetting == null)
				{
					return false;
				}
				if (m_HIDSetting != null && obj.HIDSetting != null && !obj.HIDSetting.Equals(m_HIDSetting))
				{
					return false;
				}
				if (m_Movement == null && obj.Movement != null)
				{
					return false;
				}
				if (m_Movement != null && obj.Movement == null)
				{
					return false;
				}
				if (m_Movement != null && obj.Movement != null && obj.Movement != m_Movement)
				{
					return false;
				}
				if (m_UsbDeviceSetting == null && obj.UsbDeviceSetting != null)
				{
					return false;
				}
				if (m_UsbDeviceSetting != null && obj.UsbDeviceSetting == null)
				{
					return false;
				}
				if (m_UsbDeviceSetting != null && obj.UsbDeviceSetting != null && !obj.UsbDeviceSetting.Equals(m_UsbDeviceSetting))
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

		// Each Property
		// --> Declare properties of this class
		public string CardType
		{
			set { m_CardType = value; }
			get { return m_CardType; }
		}

		public SsfcSetting SsfcSetting
		{
			set { m_SsfcSetting = value; }
			get { return m_SsfcSetting; }
		}

		public LegicSetting LegicSetting
		{
			set { m_LegicSetting = value; }
			get { return m_LegicSetting; }
		}

		public MifareSetting MifareSetting
		{
			set { m_MifareSetting = value; }
			get { return m_MifareSetting; }
		}

		public HIDSetting HIDSetting
		{
			set { m_HIDSetting = value; }
			get { return m_HIDSetting; }
		}

		public string Movement
		{
			set { m_Movement = value; }
			get { return m_Movement; }
		}

		public UsbDeviceSetting UsbDeviceSetting
		{
			set { m_UsbDeviceSetting = value; }
			get { return m_UsbDeviceSetting; }
		}

	}
}
