/*
 * Describes a set-icon request: an entry for the request node, the target ApplicationRegistration,
 * an IconType entry, three nested icon objects, and entries for the file name, theSignedForm and
 * the file stream. Every property is a plain get/set, so the request is assembled by assigning its
 * parts in any order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS
{
    public class ReqSetIcon
    {
        private CheckData.DefineItem m_ThisItem;
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// Nothing in this class ties IconType to which of ApplicationLogoIcon, CommonIcon or
        /// GroupIcon is filled, so all three can be set at the same time.
        /// </summary>
        private CheckData.DefineItem m_IconType;
        private ApplicationLogoIcon m_ApplicationLogoIcon;
        private CommonIcon m_CommonIcon;
        private GroupIcon m_GroupIcon;
        /// <summary>
        /// FileName, theSignedForm and FileStream are plain CheckData.DefineItem entries like
        /// IconType, not nested objects.
        /// </summary>
        private CheckData.DefineItem m_FileName;
        private CheckData.DefineItem m_theSignedForm;
        private CheckData.DefineItem m_FileStream;

        public CheckData.DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }

        public CheckData.DefineItem IconType
        {
            get
            {
                return m_IconType;
            }
            set
            {
                m_IconType = value;
            }
        }

        public ApplicationLogoIcon ApplicationLogoIcon
        {
            get
            {
                return m_ApplicationLogoIcon;
            }
            set
            {
                m_ApplicationLogoIcon = value;
            }
        }

        public CommonIcon CommonIcon
        {
            get
            {
                return m_CommonIcon;
            }
            set
            {
                m_CommonIcon = value;
            }
        }

        public GroupIcon GroupIcon
        {
            get
            {
                return m_GroupIcon;
            }
            set
            {
                m_GroupIcon = value;
            }
        }

        public CheckData.DefineItem FileName
        {
            get
            {
                return m_FileName;
            }
            set
            {
                m_FileName = value;
            }
        }

        /// <summary>
        /// The property keeps the lowercase name theSignedForm, so callers must spell it exactly.
        /// </summary>
        public CheckData.DefineItem theSignedForm
        {
            get
            {
                return m_theSignedForm;
            }
            set
            {
                m_theSignedForm = value;
            }
        }

        /// <summary>
        /// This is typed as CheckData.DefineItem, so it is not a System.IO stream despite sharing
        /// the name FileStream.
        /// </summary>
        public CheckData.DefineItem FileStream
        {
            get
            {
                return m_FileStream;
            }
            set
            {
                m_FileStream = value;
            }
        }


    }
}
