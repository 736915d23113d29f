/*
 * Holds two text values, Enable and Timeout, and an optional ScanningSupport child object, with a
 * copy method and a typed comparison. Clone builds a new instance through the property setters and
 * clones the child only when it is present, so the copy shares no child object with the source.
 * Equals walks the three members in declaration order and stops at the first difference. A pair of
 * nulls counts as equal and a single null as unequal.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AirPrintSettingNS
{
    #region 構造体
    /// <summary>
    /// AirPrint設定
    /// </summary>
    public class AirPrintSetting
    {
        /// <summary>
        /// Kept as raw strings: nothing here parses or range-checks them, so "30" and "030" compare
        /// as different values.
        /// </summary>
        private string m_Enable;
        private string m_Timeout;
        private ScanningSupport m_ScanningSupport;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AirPrintSetting()
        {
            m_ScanningSupport = null;
        }
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>AirPrintSettingインスタンス</returns>
        public AirPrintSetting Clone()
        {
            // Strings are immutable, so copying their references is enough; only the
            // ScanningSupport child needs its own Clone.
            AirPrintSetting cloneObj = new AirPrintSetting();
            cloneObj.Enable = m_Enable;
            cloneObj.Timeout = m_Timeout;
            if (m_ScanningSupport != null)
            {
                cloneObj.ScanningSupport = m_ScanningSupport.Clone();
            }
            return cloneObj;
        }
        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元AirPrintSettingインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(AirPrintSetting obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Returns false when exactly one side is null, which also keeps the Equals call
                // below from running on a null reference.
                if (this.m_Enable == null
                    && obj.Enable != null
                    || this.m_Enable != null
                    && obj.Enable == null)
                {
                    return false;
                }
                // String.Equals is ordinal and case-sensitive, so "On" and "on" do not match; when
                // both are null neither test fires and the next member is checked.
                if (this.m_Enable != null
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                if (this.m_Timeout == null
                    && obj.Timeout != null
                    || this.m_Timeout != null
                    && obj.Timeout == null)
                {
                    return false;
                }
                if (this.m_Timeout != null
                    && obj.Timeout != null
                    && !obj.Timeout.Equals(this.m_Timeout))
                {
                    return false;
                }

                if (this.m_ScanningSupport == null
                    && obj.ScanningSupport != null
                    || this.m_ScanningSupport != null
                    && obj.ScanningSupport == null)
                {
                    return false;
                }
                if (this.m_ScanningSupport != null
                    && obj.ScanningSupport != null
                    && !obj.ScanningSupport.Equals(this.m_ScanningSupport))
                {
                    return false;
                }

                return true;
            }
            // A null argument yields false. This overloads rather than overrides object.Equals, so
            // == and hash-based collections still compare references.
            return false;
        }
        /// <summary>
        /// Enable
        /// 有効/無効を設定
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary>
        /// Timeout
        /// AirPrint通信開始時にタイムアウトするまでの時間
        /// </summary>
        public string Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }
        /// <summary>
        /// ScanningSupport
        /// AirPrint通信中のスキャン禁止
        /// </summary>
        public ScanningSupport ScanningSupport
        {
            get { return m_ScanningSupport; }
            set { m_ScanningSupport = value; }
        }
    }
    #endregion 構造体
}
