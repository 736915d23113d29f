/*
 * Holds the power-save definition as seven plain fields. Five are DefineItem values: ThisItem,
 * LowPowerSetting, PowerSaveSwitch, PowerSaveTransition and ControlPowerConsumption. Two are
 * nested objects: SleepSetting and ControlPowerConsumptionDetail. Every property is a direct
 * get/set with no validation and no link to the other properties. The empty constructor leaves all
 * seven fields at their defaults, so a caller has to assign each item before reading anything
 * useful from it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PowerSaveSettingNS
{
    /// <summary>
    /// Xg邪白fiDefine室uItemsv従
    /// </summary>
    public class PowerSaveSetting
    {
        #region Private定
        /// <summary>
        /// 自分自身su
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// LowPowerSettings
        /// </summary>
        private DefineItem m_LowPowerSetting;

        /// <summary>
        /// SleepSettings
        /// </summary>
        private SleepSetting m_SleepSetting;

        /// <summary>
        /// PowerSaveSwitchs
        /// </summary>
        private DefineItem m_PowerSaveSwitch;

        /// <summary>
        /// PowerSaveTransitions
        /// </summary>
        private DefineItem m_PowerSaveTransition;

        /// <summary>
        /// ControlPowerConsumptions
        /// </summary>
        private DefineItem m_ControlPowerConsumption;

        /// <summary>
        /// ControlPowerConsumptionDetails
        /// </summary>
        private ControlPowerConsumptionDetail m_ControlPowerConsumptionDetail;

        #endregion
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PowerSaveSetting()
        {
        }
        #endregion

        #region Public定
        /// <summary>
        /// 自分自身su
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// LowPowerSettings
        /// </summary>
        public DefineItem LowPowerSetting
        {
            get
            {
                return this.m_LowPowerSetting;
            }
            set
            {
                m_LowPowerSetting = value;
            }
        }

        /// <summary>
        /// SleepSettings
        /// </summary>
        public SleepSetting SleepSetting
        {
            // SleepSetting has its own type rather than being a DefineItem. Its inner items are
            // reached through that object, not through members of this class.
            get
            {
                return this.m_SleepSetting;
            }
            set
            {
                m_SleepSetting = value;
            }
        }

        /// <summary>
        /// PowerSaveSwitchs
        /// </summary>
        public DefineItem PowerSaveSwitch
        {
            get
            {
                return this.m_PowerSaveSwitch;
            }
            set
            {
                m_PowerSaveSwitch = value;
            }
        }

        /// <summary>
        /// PowerSaveTransitions
        /// </summary>
        public DefineItem PowerSaveTransition
        {
            get
            {
                return this.m_PowerSaveTransition;
            }
            set
            {
                // PowerSaveSwitch and PowerSaveTransition are stored separately. Setting either
                // one leaves the other unchanged.
                m_PowerSaveTransition = value;
            }
        }

        /// <summary>
        /// ControlPowerConsumptions
        /// </summary>
        public DefineItem ControlPowerConsumption
        {
            // ControlPowerConsumption and ControlPowerConsumptionDetail live in separate fields.
            // Replacing one does not touch the other, so keeping them consistent is left to the
            // caller.
            get
            {
                return this.m_ControlPowerConsumption;
            }
            set
            {
                m_ControlPowerConsumption = value;
            }
        }

        /// <summary>
        /// ControlPowerConsumptionDetails
        /// </summary>
        public ControlPowerConsumptionDetail ControlPowerConsumptionDetail
        {
            get
            {
                return this.m_ControlPowerConsumptionDetail;
            }
            set
            {
                // Stores the detail object as passed and replaces any earlier one without a check.
                m_ControlPowerConsumptionDetail = value;
            }
        }

        #endregion
    }
}
