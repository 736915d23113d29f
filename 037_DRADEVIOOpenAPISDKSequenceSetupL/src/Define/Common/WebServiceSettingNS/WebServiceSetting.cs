/*
 * Groups a DefineItem for the setting itself with two nested objects, a WebServicePrintSetting and
 * a WebServiceScanSetting. Each is held by a plain get/set property that keeps the assigned
 * reference unchanged.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebServiceSettingNS
{
    public class WebServiceSetting
    {

        private DefineItem m_ThisItem;
        private WebServicePrintSetting m_WebServicePrintSetting;
        private WebServiceScanSetting m_WebServiceScanSetting;

        /// <summary>
        /// Neither nested setting is created here; both start null along with ThisItem, so print or
        /// scan details must be assigned before they are read.
        /// </summary>
        public WebServiceSetting()
        {
            m_ThisItem = null;
            m_WebServicePrintSetting = null;
            m_WebServiceScanSetting = null;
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

        public WebServicePrintSetting WebServicePrintSetting
        {
            get
            {
                return m_WebServicePrintSetting;
            }
            set
            {
                m_WebServicePrintSetting = value;
            }
        }

        public WebServiceScanSetting WebServiceScanSetting
        {
            get
            {
                return m_WebServiceScanSetting;
            }
            set
            {
                m_WebServiceScanSetting = value;
            }
        }
    }
}
