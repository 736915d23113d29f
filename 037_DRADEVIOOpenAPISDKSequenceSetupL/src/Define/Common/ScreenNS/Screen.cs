/*
 * Describes one screen: its ID, a full Message and a ShortMessage, a Type, a LinkButtonList, a
 * ScreenAuthentication and an Icon, alongside ThisItem. Every property is a plain accessor over
 * its private field. The constructor sets nothing, so a Screen starts with all parts at their
 * defaults and is filled piece by piece by whoever builds it. Message and ShortMessage are
 * independent fields, and neither is derived from the other.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
    using System;

    public class Screen
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_ID;
        private CheckData.DefineItem m_Message;
        private CheckData.DefineItem m_ShortMessage;
        /// <summary>
        /// Type is a DefineItem like the message fields; this class attaches no fixed set of values
        /// to it.
        /// </summary>
        private CheckData.DefineItem m_Type;
        /// <summary>
        /// LinkButtonList and ScreenAuthentication are named without a qualifier, so they resolve
        /// from ScreenNS or an enclosing namespace.
        /// </summary>
        private LinkButtonList m_LinkButtonList;
        private ScreenAuthentication m_ScreenAuthentication;
        /// <summary>
        /// Qualified through CommonLibrary, this is Define.Common.IconNS.Icon, the same Icon type
        /// that ResGetIcon holds.
        /// </summary>
        private CommonLibrary.IconNS.Icon m_Icon;

        public Screen()
        {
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

        public CheckData.DefineItem Message
        {
            get
            {
                return this.m_Message;
            }
            set
            {
                this.m_Message = value;
            }
        }

        public CheckData.DefineItem ShortMessage
        {
            get
            {
                return this.m_ShortMessage;
            }
            set
            {
                this.m_ShortMessage = value;
            }
        }

        public CheckData.DefineItem Type
        {
            get
            {
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

        public LinkButtonList LinkButtonList
        {
            get
            {
                return this.m_LinkButtonList;
            }
            set
            {
                this.m_LinkButtonList = value;
            }
        }

        public ScreenAuthentication ScreenAuthentication
        {
            get
            {
                return this.m_ScreenAuthentication;
            }
            set
            {
                this.m_ScreenAuthentication = value;
            }
        }

        public CommonLibrary.IconNS.Icon Icon
        {
            get
            {
                return this.m_Icon;
            }
            set
            {
                this.m_Icon = value;
            }
        }
    }
}
