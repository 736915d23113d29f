/*
 * Holds a DefineItem for the list itself, a DefineItem ArraySize and one DefineItem
 * BackgroundRemovalType, all through plain get/set properties. No code here relates ArraySize to
 * BackgroundRemovalType, so keeping them consistent is left to whoever sets them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class BackgroundRemovalTypeList
    {

        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;
        private DefineItem m_BackgroundRemovalType;

        /// <summary>
        /// Every field starts null, so a fresh list reports neither a size nor a type.
        /// </summary>
        public BackgroundRemovalTypeList()
        {
            m_ThisItem = null;
            m_ArraySize = null;
            m_BackgroundRemovalType = null;
        }

        public DefineItem ThisItem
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

        public DefineItem ArraySize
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

        public DefineItem BackgroundRemovalType
        {
            get
            {
                return m_BackgroundRemovalType;
            }
            set
            {
                m_BackgroundRemovalType = value;
            }
        }
    }
}
