/*
 * Bundles a ThisItem entry, an Enable entry, a SearchDefaultSetting entry and a nested
 * LdapDataList object behind pass-through properties. No member is created, validated or defaulted
 * here, so code reading this class must expect null for anything a caller has not assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LdapSettingNS
{
    public class LdapSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        private DefineItem m_SearchDefaultSetting;
        private LdapDataList m_LdapDataList;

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

        public DefineItem SearchDefaultSetting
        {
            get { return m_SearchDefaultSetting; }
            set { m_SearchDefaultSetting = value; }
        }

        public LdapDataList LdapDataList
        {
            get { return m_LdapDataList; }
            set { m_LdapDataList = value; }
        }
    }
}
