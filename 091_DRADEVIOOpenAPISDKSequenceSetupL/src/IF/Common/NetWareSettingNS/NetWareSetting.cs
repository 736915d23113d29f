/*
 * Wraps a single optional NetWarePrintSetting and gives the wrapper a clone and a typed equality
 * test, both of which delegate to the nested object. A null nested setting is copied as null and
 * is equal only to another null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetWareSettingNS
{
    /// <summary> NetWareSettingのクラスです。  </summary>
    public class NetWareSetting
    {
        private NetWarePrintSetting m_NetWarePrintSetting;
        /// <summary> NetWareSettingのコンストラクタです。</summary>
        public NetWareSetting()
        {
            // Starting null means a new instance equals another new instance.
            m_NetWarePrintSetting = null;
        }
        //-------------------------------------------------------------------------
        //  public method
        //-------------------------------------------------------------------------
        /// <summary>
        /// 	<para>入力クラスのクローンメソッドです。</para>
        /// </summary>
        /// <returns>NetWareSettingクラス(Clone)</returns>
        public NetWareSetting Clone()
        {
            NetWareSetting instance = new NetWareSetting();
            if (this.m_NetWarePrintSetting != null)
            {
                // The copy relies entirely on NetWarePrintSetting.Clone; this method only adds the
                // null check.
                instance.NetWarePrintSetting = this.m_NetWarePrintSetting.Clone();
            }

            return instance;
        }

        /// <summary>
        /// 	<para>入力クラスのイコールメソッドです。</para>
        /// </summary>
        /// <param name="obj">NetWareSettingクラス</param>
        /// <returns>true：同じ、false：異なる</returns>
        public bool Equals(NetWareSetting obj)
        {
            // A null argument yields false whatever this instance holds.
            if (obj != null)
            {
                if (this.m_NetWarePrintSetting == null && obj.NetWarePrintSetting != null ||
                    this.m_NetWarePrintSetting != null && obj.NetWarePrintSetting == null)
                {
                    return false;
                }
                else if (this.m_NetWarePrintSetting != null && obj.NetWarePrintSetting != null)
                {
                    // NetWarePrintSetting's own Equals decides the match. It is called on the
                    // argument's value, with this value as the parameter.
                    if (!obj.NetWarePrintSetting.Equals(this.m_NetWarePrintSetting))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        //-------------------------------------------------------------------------
        //  public property
        //-------------------------------------------------------------------------
        /// <summary><para>NetWarePrintSetting(Get/Set)</para></summary>
        public NetWarePrintSetting NetWarePrintSetting
        {
            // Returns the stored reference, not a copy.
            get { return m_NetWarePrintSetting; }
            // Assigning null clears the nested setting, and both Clone and Equals handle that
            // state.
            set { m_NetWarePrintSetting = value; }
        }
    }
}
