/*
 * Pairs an ArraySize DefineItem with a single FileNameSetToTitle DefineItem under the node's own
 * item. The class keeps one element item rather than a collection, and each property is null until
 * assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class FileNameSetToTitleList
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;
        private DefineItem m_FileNameSetToTitle;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        public DefineItem FileNameSetToTitle
        {
            get { return m_FileNameSetToTitle; }
            set { m_FileNameSetToTitle = value; }
        }
    }
}
