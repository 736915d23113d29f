/*
 * Holds a maximum as item definitions: the element's own DefineItem plus X and Y items. All three
 * start as null because the constructor is empty.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class Max
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_X;
        private CheckData.DefineItem m_Y;

        public Max()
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

        /// <summary>
        /// X and Y are separate DefineItem objects with no link between them, so setting one leaves
        /// the other unchanged.
        /// </summary>
        public CheckData.DefineItem X
        {
            get
            {
                return this.m_X;
            }
            set
            {
                this.m_X = value;
            }
        }

        public CheckData.DefineItem Y
        {
            get
            {
                return this.m_Y;
            }
            set
            {
                this.m_Y = value;
            }
        }
    }
}
