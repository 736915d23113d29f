/*
 * Holds a ThisItem entry and a CostCenterUsageSetting entry, both DefineItem, in two backing
 * fields. The properties only assign and return those fields, so any rule about which usage values
 * are allowed lives outside this class.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class CostCenterSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_CostCenterUsageSetting;

        /// <summary>
        /// 構造体の定義
        /// CostCenterSetting
        /// </summary>
        public CostCenterSetting()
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
        /// CostCenterUsageSetting
        /// </summary>
        public DefineItem CostCenterUsageSetting
        {
			set { m_CostCenterUsageSetting = value; }
			get { return m_CostCenterUsageSetting; }
        }
    }
}
