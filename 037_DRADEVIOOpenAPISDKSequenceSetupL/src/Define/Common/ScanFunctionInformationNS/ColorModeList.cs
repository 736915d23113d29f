/*
 * Describes a color mode list node with three members: an entry for the list, an ArraySize entry
 * and a ColorMode entry, all stored as assigned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class ColorModeList
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_ArraySize;
        /// <summary>
        /// Unlike lists whose element is a nested type, the element here is itself a plain
        /// CheckData.DefineItem.
        /// </summary>
        private CheckData.DefineItem m_ColorMode;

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

        public CheckData.DefineItem ArraySize
        {
            get
            {
                return m_ArraySize;
            }
            set
            {
                m_ArraySize = value;
            }
        }

        public CheckData.DefineItem ColorMode
        {
            get
            {
                return m_ColorMode;
            }
            set
            {
                m_ColorMode = value;
            }
        }


    }
}
