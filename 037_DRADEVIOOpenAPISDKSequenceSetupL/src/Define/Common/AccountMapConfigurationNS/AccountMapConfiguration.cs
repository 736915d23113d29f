/*
 * Groups the parts of an account map: a ThisItem DefineItem, a PrintConfiguration and a
 * ScanConfiguration. The two configuration types are named without a qualifier, so they resolve
 * from AccountMapConfigurationNS or the namespaces that enclose it. The properties are plain field
 * accessors and the constructor sets nothing, so each part is whatever a caller last assigned, or
 * its default.
 */
using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapConfigurationNS
{
    public class AccountMapConfiguration
{
 private CheckData.DefineItem m_ThisItem;
 private PrintConfiguration m_PrintConfiguration;
 private ScanConfiguration m_ScanConfiguration;
        public AccountMapConfiguration(){
        }

        public CheckData.DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                this.m_ThisItem = value;
            }
        }

        public PrintConfiguration PrintConfiguration
        {
            get
            {
                return this.m_PrintConfiguration;
            }
            set
            {
                this.m_PrintConfiguration = value;
            }
        }

        public ScanConfiguration ScanConfiguration
        {
            get
            {
                return this.m_ScanConfiguration;
            }
            set
            {
                this.m_ScanConfiguration = value;
            }
        }
    }
}
