/*
 * Holds two DefineItem values, the element's own item and an Enable item, behind plain properties.
 * The empty constructor leaves both null until a caller assigns them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class BrowserOffLine 
    {
		private DefineItem m_ThisItem;
		private DefineItem m_Enable;

		public BrowserOffLine()
        {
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

		public DefineItem Enable
        {
            get
            {
				return m_Enable;
            }
            set
            {
				m_Enable = value;
            }
        }
    }
}
