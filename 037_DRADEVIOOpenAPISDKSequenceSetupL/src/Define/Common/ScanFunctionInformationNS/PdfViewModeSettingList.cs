/*
 * Combines a node's own DefineItem with two nested list objects, EnableList and PdfViewModeList.
 * Each is held in its own field behind a get/set property that is null until a caller assigns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class PdfViewModeSettingList
    {
        private DefineItem m_ThisItem;
        private EnableList m_EnableList;
        private PdfViewModeList m_PdfViewModeList;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public EnableList EnableList
        {
            get { return m_EnableList; }
            set { m_EnableList = value; }
        }

        public PdfViewModeList PdfViewModeList
        {
            get { return m_PdfViewModeList; }
            set { m_PdfViewModeList = value; }
        }
    }
}
