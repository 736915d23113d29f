using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CheckDefineSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DefineCommon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using CheckTarget = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using MessageStore = DRADEVIO.OpenAPISDK.MessageSetup3_7Library;
using Common = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    /// <summary>
    /// Have information for StaticSelectionControl.
    /// </summary>
    public class StaticSelectionControl
    {
        /// <summary>
        /// Have definition item information.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Value of the setting value to be set.
        /// </summary>
        private DefineItem m_Value;
        /// <summary>
        /// Stores listing types.
        /// </summary>
        private DefineItem m_ListType;
        /// <summary>
        /// Show the value you want to keep your choices value associated.
        /// </summary>
        private SelectionList m_SelectionList;
        /// <summary>
        /// Initialization
        /// </summary>
        public StaticSelectionControl()
        {
        }
        /// <summary>
        /// Acquire & Set the item of definition information.
        /// </summary>
        public DefineItem ThisItem
        {
            // Members keep their defaults until assigned, since the constructor sets nothing.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set the value of the set value.
        /// </summary>
        public DefineItem Value
        {
            // Value is not checked against SelectionList here, so a value outside the list can be
            // stored.
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Acquire & Set the listing type.
        /// </summary>
        public DefineItem ListType
        {
            // ListType is kept apart from SelectionList, and setting one does not change the
            // other.
            get { return m_ListType; }
            set { m_ListType = value; }
        }
        /// <summary>
        /// Acquire & Set the value to be associated with each option.
        /// </summary>
        public SelectionList SelectionList
        {
            get { return m_SelectionList; }
            set { m_SelectionList = value; }
        }
    }
}
