/*
 * Represents a string selection control as its own DefineItem plus one nested ListButton, both
 * reached through plain get/set properties. The empty constructor leaves ListButton at its
 * default, so readers must allow for it being unset, and nothing here validates what is assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
    /// <summary>
    /// StringSelectionControl
    /// </summary>
    public class StringSelectionControl
    {
        /// <summary>
        /// StringSelectionControl
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ListButton
        /// </summary>
        private ListButton m_ListButton;

        /// <summary>
        /// constructor
        /// </summary>
        public StringSelectionControl()
        {
        }
        /// <summary>
        /// StringSelectionControl
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// ListButton
        /// </summary>
        public ListButton ListButton
        {
            get { return m_ListButton; }
            // Stores the ListButton as given; the ThisItem field is unaffected.
            set { m_ListButton = value; }
        }

    }
}
