/*
 * Holds two DefineItem references for an S/MIME setting, the group itself and its Enable entry,
 * each exposed through a plain get/set property.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS
{
    public class SmimeSetting 
    {
		private DefineItem m_ThisItem;
		private DefineItem m_Enable;

		/// <summary>
		/// Both fields start null until set.
		/// </summary>
		public SmimeSetting()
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
