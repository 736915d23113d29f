/*
 * Describes one document account: an ID item plus a MediaInfoList and a ColorTypeAccount, both
 * taken from the shared Common namespace through the CommonLibrary alias. GeneralDocumentAccount
 * has the same ID and ColorTypeAccount parts, and this class also carries media information. The
 * properties are direct field accessors with no validation, and the empty constructor assigns none
 * of them.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DocumentAccountListNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
    using PrintConfParam = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Print.Param;
    using ColorMode = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Print.Param.ColorMode;

    public class DocumentAccount
{
 private CheckData.DefineItem m_ThisItem;
 private CheckData.DefineItem m_ID;
 /// <summary>
 /// Qualified through CommonLibrary, so this is Define.Common.MediaInfoListNS.MediaInfoList, the
 /// shared type, not one declared in DocumentAccountListNS.
 /// </summary>
 private CommonLibrary.MediaInfoListNS.MediaInfoList m_MediaInfoList;
 private CommonLibrary.ColorTypeAccountNS.ColorTypeAccount m_ColorTypeAccount;
        public DocumentAccount(){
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

        public CheckData.DefineItem ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        public CommonLibrary.MediaInfoListNS.MediaInfoList MediaInfoList
        {
            get
            {
                return this.m_MediaInfoList;
            }
            set
            {
                this.m_MediaInfoList = value;
            }
        }

        public CommonLibrary.ColorTypeAccountNS.ColorTypeAccount ColorTypeAccount
        {
            get
            {
                return this.m_ColorTypeAccount;
            }
            set
            {
                this.m_ColorTypeAccount = value;
            }
        }
    }
}
