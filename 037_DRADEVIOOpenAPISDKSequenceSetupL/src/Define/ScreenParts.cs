/*
 * Describes one screen part inside detail settings: its own item, an optional ID, a message and
 * short message, and optional link buttons, cancel button and control list. All members are
 * get/set pairs over private fields that the constructor leaves null. Setters store references
 * unchanged, so the caller owns the object tree and decides which optional elements appear.
 */
using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace Common.DetailSettingNS
    {
        /// <summary>
        /// A class that holds common items for <ScreenParts>.
        /// </summary>
        public class ScreenParts
        {
            // ユーザーによって指定されたデータ

            // Xml 情報の自身のデータ (--- GetItemSatatus ではNO を使用し、SetItemStatus では ID を使用 ---)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // <ID> (Min:0, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ID;

            // <Message> (Min:1, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Message;

            // <ShortMessage> (Min:1, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ShortMessage;

            // <LinkButtonList> (Min:0, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS.LinkButtonList m_LinkButtonList;

            // <CancelButton> (Min:0, Max:1)
            private CancelButton m_CancelButton;

            // <ScreenPartsControlList> (Min:0, Max:1)
            private ScreenPartsControlList m_ScreenPartsControlList;

            /// <summary>
            /// Constructor for the ScreenParts class.
            /// </summary>
            public ScreenParts()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ID
            {
                get { return m_ID; }
                set { m_ID = value; }
            }

            /// <summary>
            /// Message and ShortMessage are the two items marked required, yet the class stores
            /// null for them as readily as any other value.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Message
            {
                get { return m_Message; }
                set { m_Message = value; }
            }

            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ShortMessage
            {
                get { return m_ShortMessage; }
                set { m_ShortMessage = value; }
            }

            /// <summary>
            /// This is spelled out in full because LinkButtonList lives in Common.ScreenNS, which
            /// this file does not import. CancelButton and ScreenPartsControlList, by contrast, are
            /// looked up from Common.DetailSettingNS outward.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS.LinkButtonList LinkButtonList
            {
                get { return m_LinkButtonList; }
                set { m_LinkButtonList = value; }
            }

            public CancelButton CancelButton
            {
                get { return m_CancelButton; }
                set { m_CancelButton = value; }
            }

            /// <summary>
            /// The class never creates this list itself, so null stays null unless the caller
            /// assigns an instance.
            /// </summary>
            public ScreenPartsControlList ScreenPartsControlList
            {
                get { return m_ScreenPartsControlList; }
                set { m_ScreenPartsControlList = value; }
            }

        }
    }
}
