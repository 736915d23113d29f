using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CheckDefineSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DefineCommon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using CheckTarget = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS;
using MessageStore = DRADEVIO.OpenAPISDK.MessageSetup3_7Library;
using Common = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// Have the return value of the GetLanguageData.
    /// </summary>
    public class Screen
    {
        /// <summary>
        /// Store the definition information of this item.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// It has a return value message ID.
        /// </summary>
        private DefineItem m_ID;
        /// <summary>
        /// It has a return value message.
        /// </summary>
        private DefineItem m_Message;
        /// <summary>
        /// It has a return value short message.
        /// </summary>
        private DefineItem m_ShortMessage;
        /// <summary>
        /// It has a list of buttons.
        /// </summary>
        private LinkButtonList m_LinkButtonList;
        /// <summary>
        /// It has a authentication information.
        /// </summary>
        private Authentication m_Authentication;
        /// <summary>
        /// Initialization
        /// </summary>
        public Screen()
        {
        }
        /// <summary>
        /// Acquire & Set the definition information of this item.
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor sets none of the six members, so each stays at its default until
            // assigned. Readers must handle members left unset.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set the message ID.
        /// </summary>
        public DefineItem ID
        {
            // ID, Message and ShortMessage are independent items, and nothing here keeps them
            // consistent with each other.
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// Acquire & Set the message.
        /// </summary>
        public DefineItem Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }
        /// <summary>
        /// Acquire & Set the short message.
        /// </summary>
        public DefineItem ShortMessage
        {
            // ShortMessage is a separate item and is not derived from Message.
            get { return m_ShortMessage; }
            set { m_ShortMessage = value; }
        }
        /// <summary>
        /// Acquire & Set the list of buttons.
        /// </summary>
        public LinkButtonList LinkButtonList
        {
            // LinkButtonList and Authentication are stored as given and are not checked against
            // the message items.
            get { return m_LinkButtonList; }
            set { m_LinkButtonList = value; }
        }
        /// <summary>
        /// Acquire & Set the authentication.
        /// </summary>
        public Authentication Authentication
        {
            get { return m_Authentication; }
            set { m_Authentication = value; }
        }
    }
}
