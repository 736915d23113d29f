/*
 * Holds two DefineItem values, ThisItem and Enable, behind plain get/set properties with no logic
 * of their own. Callers fill them and read them directly, and each one keeps its type's default
 * until its setter runs.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AdminPrivilegeLoginSettingNS
{
    public class AdminPrivilegeLoginSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        /// <summary>
        /// 構造体の定義
        /// AdminPrivilegeLoginSetting
        /// </summary>
        public AdminPrivilegeLoginSetting()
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
