/*
 * Holds a resolution setting as definition items: its own ThisItem, a Value, a Protect item and a
 * ResolutionSelectionItem, with each property reading and writing its own private field and doing
 * no check or conversion.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
{
    /// <summary>
    /// It has the the resolution setting.
    /// </summary>
    public class ResolutionSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Value;
        private DefineItem m_Protect;
        private ResolutionSelectionItem m_ResolutionSelectionItem;
        /// <summary>
        /// The constructor assigns nothing, so each field keeps its type's default until a setter
        /// runs, and the setters can be called in any order.
        /// </summary>
        public ResolutionSetting()
        {
        }
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        public DefineItem Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public DefineItem Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
        public ResolutionSelectionItem ResolutionSelectionItem
        {
            get { return m_ResolutionSelectionItem; }
            set { m_ResolutionSelectionItem = value; }
        }
    }
}
