/*
 * Stores three DefineItem references, for the object itself, PrintServerName and PrinterNo. They
 * sit behind get/set properties with no checks or links between them, and any of them may be null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetWareSettingNS
{
    public class NprinterRprinter
    {

        private DefineItem m_ThisItem;
        private DefineItem m_PrintServerName;
        private DefineItem m_PrinterNo;

        /// <summary>
        /// Starts all three at null; the class never fills them itself, so every value must come
        /// from a caller.
        /// </summary>
        public NprinterRprinter()
        {
            m_ThisItem = null;
            m_PrintServerName = null;
            m_PrinterNo = null;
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

        public DefineItem PrintServerName
        {
            get
            {
                return m_PrintServerName;
            }
            set
            {
                m_PrintServerName = value;
            }
        }

        public DefineItem PrinterNo
        {
            get
            {
                return m_PrinterNo;
            }
            set
            {
                m_PrinterNo = value;
            }
        }
    }
}
