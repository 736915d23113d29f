/*
 * Stores a power-save configuration as four optional strings and two optional nested objects, a
 * sleep setting and a power-consumption-control detail. Clone makes a deep copy: it copies the
 * strings and calls each nested object's own Clone when that object is present. Equals walks the
 * six members in declaration order and returns false at the first one whose null state or value
 * differs, handing the two nested members to their own Equals. Neither method keeps state between
 * calls, and both read the other instance through its public properties.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Exception;
using DRADEVIO.OpenAPISDK.BaseLibrary.Exception;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS
{
    /// <summary>
    /// 省電力設定の情報を格納するクラスです。 
    /// </summary>
    public class PowerSaveSetting
    {
        #region フィールド
        
        /// <summary>低電力</summary>
        private string m_LowPowerSetting;

        /// <summary>スリープ</summary>
        private SleepSetting m_SleepSetting;

        /// <summary>省電力切替</summary>
        private string m_PowerSaveSwitch;

        /// <summary>省電力移行</summary>
        private string m_PowerSaveTransition;

        /// <summary>消費電力制御</summary>
        private string m_ControlPowerConsumption;

        /// <summary>消費電力制御詳細</summary>
        private ControlPowerConsumptionDetail m_ControlPowerConsumptionDetail;
        
        #endregion
        
        #region コンストラクタ
        
        /// <summary>
        /// PowerSaveSettingクラスの初期化をします。
        /// </summary>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのコンストラクタを変更しないでください。</remarks>
        public PowerSaveSetting()
        {
            // Both nested members start null. Clone relies on this, because it leaves a nested
            // member unassigned when the source has none, so the copy keeps null rather than
            // getting an empty object.
            m_SleepSetting = null;
            m_ControlPowerConsumptionDetail = null;
            
        }
        
        #endregion
        
        #region メソッド
        
        /// <summary>
        /// このインスタンスの複製を作ります。
        /// </summary>
        /// <returns>このインスタンスのコピー</returns>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのメソッドを変更しないでください。</remarks>
        public PowerSaveSetting Clone()
        {
            // The copy gets its own nested objects, so a later change to SleepSetting or
            // ControlPowerConsumptionDetail on either instance does not reach the other. The four
            // strings are shared references, which is enough because strings are immutable.
            PowerSaveSetting retObj = new PowerSaveSetting();
            retObj.LowPowerSetting = m_LowPowerSetting;
                    
            // The null check keeps Clone from being called on a missing member; in that case the
            // copy's SleepSetting stays null from the constructor.
            if(this.m_SleepSetting != null)
            {
                retObj.SleepSetting = this.m_SleepSetting.Clone();
            }
            retObj.PowerSaveSwitch = m_PowerSaveSwitch;
            retObj.PowerSaveTransition = m_PowerSaveTransition;
            retObj.ControlPowerConsumption = m_ControlPowerConsumption;

            // Same guard as for the sleep setting: only a detail object that is present is cloned,
            // and an absent one leaves null in the copy.
            if (this.m_ControlPowerConsumptionDetail != null)
            {
                retObj.ControlPowerConsumptionDetail = this.m_ControlPowerConsumptionDetail.Clone();
            }
            return retObj;
        }
        
        /// <summary>
        /// 指定されたオブジェクトが、現在のオブジェクトと等しいかどうかを判断します。 
        /// </summary>
        /// <param name="obj">現在のオブジェクトと比較する対象のインスタンス。</param>
        /// <returns>指定したオブジェクトが現在のオブジェクトと等しい場合はtrue、それ以外の場合はfalse。</returns>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのメソッドを変更しないでください。</remarks>
        public bool Equals( PowerSaveSetting obj )
        {
            // This is an overload typed on PowerSaveSetting, not an override of Object.Equals, so
            // equality through an object-typed reference falls back to reference comparison. A
            // null argument returns false.
            if( obj != null )
            {
                // Every member uses the same two-step pattern. The first step rejects when exactly
                // one side is null; the second compares values only when both sides are set. Two
                // nulls pass both steps, so comparing with a freshly built instance gives true
                // only if all six members of this instance are null as well.
                if( ( ( m_LowPowerSetting == null ) && ( obj.LowPowerSetting != null ) ) 
                ||( ( m_LowPowerSetting != null ) && ( obj.LowPowerSetting == null ) ) )
                {
                    return false;
                }
                if( ( m_LowPowerSetting != null ) && ( obj.LowPowerSetting != null ) )
                {
                    // Ordinal, case-sensitive string comparison, called on the argument's value,
                    // which the previous test showed is non-null.
                    if( ! ( obj.LowPowerSetting.Equals( m_LowPowerSetting ) ) )
                    {
                        return false;
                    }
                }
 
                if( ( ( m_SleepSetting == null ) && ( obj.SleepSetting != null ) )
                || ( ( m_SleepSetting != null ) && ( obj.SleepSetting == null ) ) ) 
                {
                    return false;
                }
                if( ( m_SleepSetting != null ) && ( obj.SleepSetting != null ) )
                {
                    // Hands the comparison to SleepSetting's own Equals, so how deep it goes
                    // depends on that class.
                    if( ! ( obj.SleepSetting.Equals( m_SleepSetting ) ) )
                    {
                        return false;
                    }
                }
                
                if( ( ( m_PowerSaveSwitch == null ) && ( obj.PowerSaveSwitch != null ) )
                || ( ( m_PowerSaveSwitch != null ) && ( obj.PowerSaveSwitch == null ) ) ) 
                {
                    return false;
                }
                if( ( m_PowerSaveSwitch != null ) && ( obj.PowerSaveSwitch != null ) )
                {
                    if( ! ( obj.PowerSaveSwitch.Equals( m_PowerSaveSwitch ) ) )
                    {
                        return false;
                    }
                }

                if( ( ( m_PowerSaveTransition == null ) && ( obj.PowerSaveTransition != null ) )
                || ( ( m_PowerSaveTransition != null ) && ( obj.PowerSaveTransition == null ) ) ) 
                {
                    return false;
                }
                if( ( m_PowerSaveTransition != null ) && ( obj.PowerSaveTransition != null ) )
                {
                    if( ! ( obj.PowerSaveTransition.Equals( m_PowerSaveTransition ) ) )
                    {
                        return false;
                    }
                }

                if( ( ( m_ControlPowerConsumption == null ) && ( obj.ControlPowerConsumption != null ) )
                || ( ( m_ControlPowerConsumption != null ) && ( obj.ControlPowerConsumption == null ) ) ) 
                {
                    return false;
                }
                if( ( m_ControlPowerConsumption != null ) && ( obj.ControlPowerConsumption != null ) )
                {
                    if( ! ( obj.ControlPowerConsumption.Equals( m_ControlPowerConsumption ) ) )
                    {
                        return false;
                    }
                }

                if( ( ( m_ControlPowerConsumptionDetail == null ) && ( obj.ControlPowerConsumptionDetail != null ) )
                || ( ( m_ControlPowerConsumptionDetail != null ) && ( obj.ControlPowerConsumptionDetail == null ) ) ) 
                {
                    return false;
                }
                if( ( m_ControlPowerConsumptionDetail != null ) && ( obj.ControlPowerConsumptionDetail != null ) )
                {
                    // The detail object is also handed to its own Equals. A difference here is
                    // only seen once the five earlier members have all matched, because each
                    // earlier check returns at its first mismatch.
                    if( ! ( obj.ControlPowerConsumptionDetail.Equals( m_ControlPowerConsumptionDetail ) ) )
                    {
                        return false;
                    }
                }
                
                // Reached only when every member pair is either null on both sides or equal. For
                // example, PowerSaveSwitch "a" on both sides with every other member null on both
                // gives true.
                return true;
            }
            else
            {
                return false;
            }
        }
        
        #endregion
        
        #region プロパティ

        /// <summary>低電力</summary>
        public string LowPowerSetting
        {
            set
            {
                m_LowPowerSetting = value;
            }
            get
            {
                return m_LowPowerSetting;
            }
        }

        /// <summary>スリープ</summary>
        public SleepSetting SleepSetting
        {
            // The setter stores the given reference without copying, so the caller and this
            // instance share one SleepSetting object until Clone is used.
            set
            {
                m_SleepSetting = value;
            }
            get
            {
                return m_SleepSetting;
            }
        }

        /// <summary>省電力切替</summary>
        public string PowerSaveSwitch
        {
            set
            {
                m_PowerSaveSwitch = value;
            }
            get
            {
                return m_PowerSaveSwitch;
            }
        }

        /// <summary>省電力移行</summary>
        public string PowerSaveTransition
        {
            set
            {
                m_PowerSaveTransition = value;
            }
            get
            {
                return m_PowerSaveTransition;
            }
        }

        /// <summary>消費電力制御</summary>
        public string ControlPowerConsumption
        {
            set
            {
                m_ControlPowerConsumption = value;
            }
            get
            {
                return m_ControlPowerConsumption;
            }
        }

        /// <summary>消費電力制御詳細</summary>
        public ControlPowerConsumptionDetail ControlPowerConsumptionDetail
        {
            // As with SleepSetting, the reference is kept as given. Null is accepted and marks the
            // member as absent for both Clone and Equals.
            set
            {
                m_ControlPowerConsumptionDetail = value;
            }
            get
            {
                return m_ControlPowerConsumptionDetail;
            }
        }



        #endregion
    }
}
