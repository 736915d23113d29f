/*
 * Keeps a ThisItem and an Enable DefineItem in private fields exposed by get/set properties. There
 * is no constructor logic, so both fields start at their defaults and change only when a caller
 * assigns them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MopriaSettingNS
{
    public class MopriaSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        /// <summary>
        /// 構造体の定義
        /// MopriaSetting
        /// </summary>
        public MopriaSetting()
		{
		}

        /// <summary>
        /// ThisItem
        /// </summary>
        public DefineItem ThisItem
        {
			set { m_ThisItem = value; }
			get { return m_ThisItem; }
        }

        /// <summary>
        /// Enable
        /// </summary>
        public DefineItem Enable
        {
			set { m_Enable = value; }
			get { return m_Enable; }
        }
    }
}
