/*
 * Groups an ApplicationRegistration, a DetailSetting and a LicenseInfo, beside ThisItem. Each part
 * is an independent object reached through a plain property. The constructor creates none of them,
 * so a reader must handle any part the producer left unset.
 */
using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationDetailsNS
{
    // CommonLibrary here is the alias above, not the DRADEVIO.OpenAPISDK.CommonLibrary namespace that hides it.
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

    public class ResGetApplicationDetails
{
 private CheckData.DefineItem m_ThisItem;
 /// <summary>
 /// Written with the Define.Common prefix, while the next two fields use the CommonLibrary alias;
 /// both name the same namespace, so this is the same ApplicationRegistration type that
 /// ReqGetAccountMapConfiguration uses.
 /// </summary>
 private Define.Common.ApplicationRegistration.ApplicationRegistration m_ApplicationRegistration;
 /// <summary>
 /// This is the same shared DetailSetting type that SetApplicationParameter fills with Scan, TypeS
 /// and custom setting data.
 /// </summary>
 private CommonLibrary.DetailSettingNS.DetailSetting m_DetailSetting;
 private CommonLibrary.LicenseInfoNS.LicenseInfo m_LicenseInfo;
        public ResGetApplicationDetails(){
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

        public Define.Common.ApplicationRegistration.ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }

        public CommonLibrary.DetailSettingNS.DetailSetting DetailSetting
        {
            get
            {
                return this.m_DetailSetting;
            }
            set
            {
                this.m_DetailSetting = value;
            }
        }

        public CommonLibrary.LicenseInfoNS.LicenseInfo LicenseInfo
        {
            get
            {
                return this.m_LicenseInfo;
            }
            set
            {
                this.m_LicenseInfo = value;
            }
        }
    }
}
