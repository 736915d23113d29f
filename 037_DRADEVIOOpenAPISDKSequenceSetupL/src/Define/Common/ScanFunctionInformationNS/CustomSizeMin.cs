/*
 * Holds a minimum custom size as X and Y entries plus an entry for the node itself. No relation
 * between X and Y, or against any maximum, is checked here.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class CustomSizeMin
    {
        private CheckData.DefineItem m_ThisItem;
        /// <summary>
        /// X and Y are stored separately and can be set in any order.
        /// </summary>
        private CheckData.DefineItem m_X;
        private CheckData.DefineItem m_Y;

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

        public CheckData.DefineItem X
        {
            get
            {
                return m_X;
            }
            set
            {
                m_X = value;
            }
        }

        public CheckData.DefineItem Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                m_Y = value;
            }
        }


    }
}
