/*
 * Stores one Enable string and provides a copy and a typed equality check over it, both working on
 * the private field of each instance. Null on both sides counts as equal; null on one side, or
 * differing text, does not.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS
{
    /// <summary>
    /// With no constructor declared, a new instance starts with Enable null.
    /// </summary>
    public class ImageLogTransferSetting
    {
        private string m_Enable; 

        //-------------------------------------------------------------------------
        //  public method
        //-------------------------------------------------------------------------
        /// <summary>
        /// 	<para>入力クラスのクローンメソッドです。</para>
        /// </summary>
        /// <returns>ImageLogTransferSettingクラス(Clone)</returns>
        public ImageLogTransferSetting Clone()
        {
            ImageLogTransferSetting instance = new ImageLogTransferSetting();

            // Strings are immutable, so copying the reference is a full copy.
            instance.m_Enable = this.m_Enable; 

            return instance;
        }
 
        /// <summary>
        /// 	<para>入力クラスのイコールメソッドです。</para>
        /// </summary>
        /// <param name="obj">ImageLogTransferSettingクラス</param>
        /// <returns>true：同じ、false：異なる</returns>
        public bool Equals(ImageLogTransferSetting obj)
        {
            if (obj != null)
            {
                // A mismatch in nullness returns false before any string comparison runs.
                if (this.m_Enable == null && obj.m_Enable != null ||
                    this.m_Enable != null && obj.m_Enable == null)
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.m_Enable != null)
                {
                    // Ordinal and case-sensitive, so values that differ only in case are unequal.
                    if (!obj.m_Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }
                
                return true;
            }
            // Returned for a null argument.
            return false;
        }
        //-------------------------------------------------------------------------
        //  public property
        //-------------------------------------------------------------------------
/// <summary><para>
///      Enable(Get/Set)
/// </para></summary>
public string Enable
        {
            get { return m_Enable; }
            // Any value, including null, is stored unchanged.
            set { m_Enable = value; }
        }
    }
}
