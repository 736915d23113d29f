/*
 * Describes one group of print settings through five DefineItem entries (ThisItem, Enable,
 * PrinterName, PrinterSetupPlace and PrinterInfo), each behind a property that only reads or
 * writes its field. The printer entries are not tied to Enable here. A disabled group can still
 * carry printer details, and any member may be null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebServiceSettingNS
{
    public class WebServicePrintSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        private DefineItem m_PrinterName;
        private DefineItem m_PrinterSetupPlace;
        private DefineItem m_PrinterInfo;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        public DefineItem PrinterName
        {
            get { return m_PrinterName; }
            set { m_PrinterName = value; }
        }

        public DefineItem PrinterSetupPlace
        {
            get { return m_PrinterSetupPlace; }
            set { m_PrinterSetupPlace = value; }
        }

        public DefineItem PrinterInfo
        {
            get { return m_PrinterInfo; }
            set { m_PrinterInfo = value; }
        }
    }
}
