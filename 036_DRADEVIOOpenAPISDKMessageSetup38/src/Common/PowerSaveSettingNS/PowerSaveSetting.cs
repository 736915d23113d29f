/*
 * Holds power-saving settings: four strings, LowPowerSetting, PowerSaveSwitch, PowerSaveTransition
 * and ControlPowerConsumption, plus an optional SleepSetting child. Clone copies the strings by
 * reference and the child through its own Clone when it is present. The Equals overload walks the
 * fields in declaration order, checking SleepSetting second, between LowPowerSetting and
 * PowerSaveSwitch. Each check first rejects a null on one side only and then compares values,
 * returning false at the first difference. The values are opaque strings with no parsing.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PowerSaveSettingNS
{
    /// <summary>
    /// データクラス：省電力設定（スリープ移行時間設定を含む）
    /// </summary>
    public class PowerSaveSetting
    {
        /// <summary>
        /// A text value with no range or format check here.
        /// </summary>
        private string m_LowPowerSetting;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string LowPowerSetting
        {
            set { m_LowPowerSetting = value; }
            get { return m_LowPowerSetting; }
        }

        /// <summary>
        /// Optional child, where a null SleepSetting means absent.
        /// </summary>
        private SleepSetting m_SleepSetting;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public SleepSetting SleepSetting
        {
            set { m_SleepSetting = value; }
            get { return m_SleepSetting; }
        }

        private string m_PowerSaveSwitch;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string PowerSaveSwitch
        {
            set { m_PowerSaveSwitch = value; }
            get { return m_PowerSaveSwitch; }
        }

        private string m_PowerSaveTransition;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string PowerSaveTransition
        {
            set { m_PowerSaveTransition = value; }
            get { return m_PowerSaveTransition; }
        }

        private string m_ControlPowerConsumption;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string ControlPowerConsumption
        {
            set { m_ControlPowerConsumption = value; }
            get { return m_ControlPowerConsumption; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PowerSaveSetting()
        {
            // Only the child is set explicitly; the string fields keep their default null.
            m_SleepSetting = null;

        }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public PowerSaveSetting Clone()
        {
            PowerSaveSetting ret = new PowerSaveSetting();
             
            // The copy order follows declaration order, matching the order Equals uses.
            ret.LowPowerSetting = this.m_LowPowerSetting;
             
            if (this.m_SleepSetting != null)
            {
                // Copied through SleepSetting's own Clone instead of sharing this reference;
                // skipped when null, so the copy's stays null.
                ret.SleepSetting = this.m_SleepSetting.Clone();
            }
             
            ret.PowerSaveSwitch = this.m_PowerSaveSwitch;
             
            ret.PowerSaveTransition = this.m_PowerSaveTransition;
             
            ret.ControlPowerConsumption = this.m_ControlPowerConsumption;
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(PowerSaveSetting obj)
        {
            if (obj != null)
            {

                //LowPowerSetting
                if (this.m_LowPowerSetting == null && obj.LowPowerSetting != null || this.m_LowPowerSetting != null && obj.LowPowerSetting == null)
                {
                    // One LowPowerSetting is null and the other is not, so the settings are
                    // unequal.
                    return false;
                }
                if (this.m_LowPowerSetting != null && obj.LowPowerSetting != null && !obj.LowPowerSetting.Equals(this.m_LowPowerSetting))
                {
                    return false;
                }
                
                //SleepSetting
                if(this.m_SleepSetting == null && obj.SleepSetting != null || this.m_SleepSetting != null && obj.SleepSetting == null)
                {
                    return false;
                }
                // When both SleepSettings are present, SleepSetting's Equals, called on obj's
                // child with this one, decides.
                if(this.m_SleepSetting != null && obj.SleepSetting != null && ! obj.SleepSetting.Equals(this.m_SleepSetting))
                {
                    return false;
                }



                //PowerSaveSwitch
                if (this.m_PowerSaveSwitch == null && obj.PowerSaveSwitch != null || this.m_PowerSaveSwitch != null && obj.PowerSaveSwitch == null)
                {
                    // The string fields after the child use the same two-step check, first for
                    // nulls and then for value.
                    return false;
                }
                if (this.m_PowerSaveSwitch != null && obj.PowerSaveSwitch != null && !obj.PowerSaveSwitch.Equals(this.m_PowerSaveSwitch))
                {
                    return false;
                }



                //PowerSaveTransition
                if (this.m_PowerSaveTransition == null && obj.PowerSaveTransition != null || this.m_PowerSaveTransition != null && obj.PowerSaveTransition == null)
                {
                    return false;
                }
                // The strings are compared ordinally and case-sensitively, so "10" and "010"
                // differ.
                if (this.m_PowerSaveTransition != null && obj.PowerSaveTransition != null && !obj.PowerSaveTransition.Equals(this.m_PowerSaveTransition))
                {
                    return false;
                }



                //ControlPowerConsumption
                if (this.m_ControlPowerConsumption == null && obj.ControlPowerConsumption != null || this.m_ControlPowerConsumption != null && obj.ControlPowerConsumption == null)
                {
                    return false;
                }
                if (this.m_ControlPowerConsumption != null && obj.ControlPowerConsumption != null && !obj.ControlPowerConsumption.Equals(this.m_ControlPowerConsumption))
                {
                    return false;
                }


                // Example: a default instance compared with another default instance gets here
                // with true, since every field on both sides is null.
                return true;
            }
            // A null argument returns false.
            return false;
        }
    }
}
