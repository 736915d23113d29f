/*
 * Holds three DefineItem references for a Bonjour setting group: one for the group itself, one for
 * Enable and one for BonjourName. Each property only reads or replaces its backing field, with no
 * checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BonjourSettingNS
{
    public class BonjourSetting 
    {
		private DefineItem m_ThisItem;
		private DefineItem m_Enable;
		private DefineItem m_BonjourName;

		/// <summary>
		/// Nothing is assigned here, so every property reads null until a caller sets it.
		/// </summary>
		public BonjourSetting()
        {
        }

		public DefineItem ThisItem
        {
            get
            {
				return m_ThisItem;
            }
            set
            {
				m_ThisItem = value;
            }
        }

		public DefineItem Enable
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

		public DefineItem BonjourName
        {
            get
            {
				return m_BonjourName;
            }
            set
            {
				m_BonjourName = value;
            }
        }
    }
}
