using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CheckDefineSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DefineCommon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using CheckTarget = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using MessageStore = DRADEVIO.OpenAPISDK.MessageSetup3_7Library;
using Common = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    /// <summary>
    /// It has the information of SearchString.
    /// </summary>
    public class SearchStringControl
    {
        /// <summary>
        /// The Item of the definition information is stored.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Memorized values are set in the TextBox.
        /// </summary>
        private DefineItem m_Value;
        /// <summary>
        /// Listing type.
        /// </summary>
        private DefineItem m_ListType;
        /// <summary>
        /// Button has a button to delete the set value.
        /// </summary>
        private ListButton m_ListButton;
        /// <summary>
        /// Virtual key identifier.
        /// </summary>
        private DefineItem m_KeyBoardType;
        /// <summary>
        /// Specify the value stored in the shortest character count allowed input.
        /// </summary>
        private DefineItem m_Min;
        /// <summary>
        /// Specify the value stored in the maximum number of characters allowed input.
        /// </summary>
        private DefineItem m_Max;
        /// <summary>
        /// Stores the character string used for the setting.
        /// </summary>
        private DefineItem m_StringInputUseSetting;
        /// <summary>
        /// Initialization
        /// </summary>
        public SearchStringControl()
        {
        }
        /// <summary>
        /// Acquire & Set the Item of the definition information.
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor sets none of the eight members, so each keeps its default until
            // assigned.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set the value to be set in the TextBox.
        /// </summary>
        public DefineItem Value
        {
            // Value is stored as given, and this class does not check its length against Min or
            // Max.
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Acquire & Set the listing type.
        /// </summary>
        public DefineItem ListType
        {
            get { return m_ListType; }
            set { m_ListType = value; }
        }
        /// <summary>
        /// Acquire & Set the button to delete.
        /// </summary>
        public ListButton ListButton
        {
            // ListButton is stored as given, and setting it does not change Value in this class.
            get { return m_ListButton; }
            set { m_ListButton = value; }
        }
        /// <summary>
        /// Acquire & Set the virtual key identifier.
        /// </summary>
        public DefineItem KeyBoardType
        {
            get { return m_KeyBoardType; }
            set { m_KeyBoardType = value; }
        }
        /// <summary>
        /// Acquire & Set the shortest number of characters that can be entered to be stored.
        /// </summary>
        public DefineItem Min
        {
            // Min and Max are independent items, and nothing here prevents Min from exceeding Max.
            get { return m_Min; }
            set { m_Min = value; }
        }
        /// <summary>
        /// Acquire & Set the number of characters up to the enabled input to be stored.
        /// </summary>
        public DefineItem Max
        {
            get { return m_Max; }
            set { m_Max = value; }
        }
        /// <summary>
        /// Acquire & Set the character string used for the setting to be stored.
        /// </summary>
        public DefineItem StringInputUseSetting
        {
            // StringInputUseSetting is a separate item and is not compared with Value or
            // KeyBoardType here.
            get { return m_StringInputUseSetting; }
            set { m_StringInputUseSetting = value; }
        }
    }
}
