/*
 * Describes a list of raw port entries with an entry for the list, an ArraySize entry, and a
 * single RawPortInfo object as the element. It follows the same three-member list shape as the
 * other list classes.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
    public class RawPortInfoList
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_ArraySize;
        /// <summary>
        /// This is one element, not an array, and its link to ArraySize is not enforced here.
        /// </summary>
        private RawPortInfo m_RawPortInfo;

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

        public RawPortInfo RawPortInfo
        {
            get
            {
                return m_RawPortInfo;
            }
            set
            {
                m_RawPortInfo = value;
            }
        }


    }
}
