/*
 * Describes a print-client node that mixes DefineItem leaves (enable flag, port, query packet
 * size, timeout, class name, printer name) with two nested objects. The nested objects are a
 * certificate-verification-level setting from another namespace and the ConnectionServiceSetting
 * from this namespace. All members are get/set properties with null defaults and no checks. A
 * caller building the tree must assign the nested objects before reaching into them, because
 * chaining through an unset one throws NullReferenceException.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateVerificationLevelSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ThinPrintSettingNS
{
    public class PrintClientSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        private DefineItem m_PrintClientPortNo;
        /// <summary>
        /// QueryPktSize and Timeout are separate leaves that share no field, so setting one does
        /// not affect the other.
        /// </summary>
        private DefineItem m_QueryPktSize;
        private DefineItem m_Timeout;
        private DefineItem m_ClassName;
        private DefineItem m_PrinterName;
        /// <summary>
        /// Comes from the CertificateVerificationLevelSettingNS namespace imported above rather
        /// than from this one.
        /// </summary>
        private CertificateVerificationLevelSetting m_CertificateVerificationLevelSetting;
        /// <summary>
        /// Nests the ConnectionServiceSetting node from this namespace, which makes that node a
        /// child of the print-client node.
        /// </summary>
        private ConnectionServiceSetting  m_ConnectionServiceSetting;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        public DefineItem PrintClientPortNo
        {
            get { return m_PrintClientPortNo; }
            set { m_PrintClientPortNo = value; }
        }

        public DefineItem QueryPktSize
        {
            get { return m_QueryPktSize; }
            set { m_QueryPktSize = value; }
        }

        public DefineItem Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        public DefineItem ClassName
        {
            get { return m_ClassName; }
            set { m_ClassName = value; }
        }

        public DefineItem PrinterName
        {
            get { return m_PrinterName; }
            set { m_PrinterName = value; }
        }

        public CertificateVerificationLevelSetting CertificateVerificationLevelSetting
        {
            get { return m_CertificateVerificationLevelSetting; }
            set { m_CertificateVerificationLevelSetting = value; }
        }

        public ConnectionServiceSetting ConnectionServiceSetting
        {
            get { return m_ConnectionServiceSetting; }
            set { m_ConnectionServiceSetting = value; }
        }
    }
}
