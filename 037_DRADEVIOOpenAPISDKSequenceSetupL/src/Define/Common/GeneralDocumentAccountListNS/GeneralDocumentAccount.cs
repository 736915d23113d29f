/*
 * Describes a general document account with only an ID item and a ColorTypeAccount beside
 * ThisItem: the same parts as DocumentAccount, minus its MediaInfoList. Each property stores or
 * returns its field unchanged, and the constructor leaves all three at their defaults.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.GeneralDocumentAccountListNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
    using PrintConfParam = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Print.Param;
    using ColorMode = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Print.Param.ColorMode;

    public class GeneralDocumentAccount
{
 private CheckData.DefineItem m_ThisItem;
 private CheckData.DefineItem m_ID;
 /// <summary>
 /// Resolves through the CommonLibrary alias to Define.Common.ColorTypeAccountNS.ColorTypeAccount,
 /// the same type DocumentAccount uses, so one ColorTypeAccount object fits either account class.
 /// </summary>
 private CommonLibrary.ColorTypeAccountNS.ColorTypeAccount m_ColorTypeAccount;
        public GeneralDocumentAccount(){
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
