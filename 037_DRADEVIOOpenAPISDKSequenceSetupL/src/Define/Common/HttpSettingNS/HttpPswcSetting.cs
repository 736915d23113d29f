/*
 * Holds two DefineItem values, ThisItem and Enable, behind get/set properties that store and
 * return the assigned reference unchanged.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.HttpSettingNS
{
    public class HttpPswcSetting
    {
		private DefineItem m_ThisItem;
		private DefineItem m_Enable;

		/// <summary>
		/// Nothing is initialized here, so both properties read as null until set.
		/// </summary>
		public HttpPswcSetting()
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
