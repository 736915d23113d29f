/*
 * Holds two DefineItem references for a client certificate request, the group's own item and its
 * Enable entry, each read and replaced through a plain property.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPISettingNS
{
    public class ClientCertificateRequest 
    {
		private DefineItem m_ThisItem;
		private DefineItem m_Enable;

		/// <summary>
		/// Both fields start null until set.
		/// </summary>
		public ClientCertificateRequest()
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
