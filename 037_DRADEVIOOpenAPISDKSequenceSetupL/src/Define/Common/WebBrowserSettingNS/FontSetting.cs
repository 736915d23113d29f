/*
 * Holds a font setting as two DefineItem references, the group itself and its Value, plus a
 * FontList child object. Each property reads or replaces its field without checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class FontSetting 
    {
		private DefineItem m_ThisItem;
		private DefineItem m_Value;
		private FontList m_FontList;

		/// <summary>
		/// The FontList child is not created here, so it reads null until a caller assigns one.
		/// </summary>
		public FontSetting()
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

		public DefineItem Value
        {
            get
            {
				return m_Value;
            }
            set
            {
				m_Value = value;
            }
        }

		public FontList FontList
        {
            get
            {
				return m_FontList;
            }
            set
            {
				m_FontList = value;
            }
        }
    }
}
