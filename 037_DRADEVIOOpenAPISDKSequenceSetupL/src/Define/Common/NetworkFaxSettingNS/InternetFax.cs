/*
 * Holds two DefineItem references for internet fax, one for the group itself and one for its
 * Enable entry, each exposed through a plain get/set property.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkFaxSettingNS
{
    public class InternetFax 
    {
		private DefineItem m_ThisItem;
		private DefineItem m_Enable;

		/// <summary>
		/// Both fields start null until set.
		/// </summary>
		public InternetFax()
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
    }
}
