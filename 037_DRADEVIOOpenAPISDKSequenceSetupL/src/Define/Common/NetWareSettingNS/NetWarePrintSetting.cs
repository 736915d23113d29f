/*
 * Describes a NetWare print setting with three DefineItem references (the group itself, Enable and
 * NetWarePrintMode) plus two child objects of type Pserver and NprinterRprinter. All five
 * properties pass straight through to their fields without checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetWareSettingNS
{
    public class NetWarePrintSetting 
    {
		private DefineItem m_ThisItem;
		private DefineItem m_Enable;
		private DefineItem m_NetWarePrintMode;
		private Pserver m_Pserver;
		private NprinterRprinter m_NprinterRprinter;

		/// <summary>
		/// No child objects are created here, so Pserver and NprinterRprinter stay null until
		/// assigned and must be checked before their members are reached.
		/// </summary>
		public NetWarePrintSetting()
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

		public DefineItem NetWarePrintMode
        {
            get
            {
				return m_NetWarePrintMode;
            }
            set
            {
				m_NetWarePrintMode = value;
            }
        }

		public Pserver Pserver
        {
            get
            {
				return m_Pserver;
            }
            set
            {
				m_Pserver = value;
            }
        }

		public NprinterRprinter NprinterRprinter
        {
            get
            {
				return m_NprinterRprinter;
            }
            set
            {
				m_NprinterRprinter = value;
            }
        }
    }
}
