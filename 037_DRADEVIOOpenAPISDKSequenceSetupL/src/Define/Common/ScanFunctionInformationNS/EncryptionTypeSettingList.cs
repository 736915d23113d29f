/*
 * Holds a node's own DefineItem together with two nested list objects, EncryptionTypeList and
 * PasswordTypeList. They are exposed through get/set properties that start out null and are set
 * independently of one another.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class EncryptionTypeSettingList
    {
        private DefineItem m_ThisItem;
        private EncryptionTypeList m_EncryptionTypeList;
        private PasswordTypeList m_PasswordTypeList;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public EncryptionTypeList EncryptionTypeList
        {
            get { return m_EncryptionTypeList; }
            set { m_EncryptionTypeList = value; }
        }

        public PasswordTypeList PasswordTypeList
        {
            get { return m_PasswordTypeList; }
            set { m_PasswordTypeList = value; }
        }
    }
}
