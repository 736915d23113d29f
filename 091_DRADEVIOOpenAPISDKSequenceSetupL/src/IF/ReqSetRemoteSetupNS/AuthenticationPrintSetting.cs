/*
 * Carries five string options for authentication printing and supplies a field-by-field copy and a
 * typed equality test. Clone and Equals read the private fields of both instances directly rather
 * than going through the properties, which C# permits within the same class. Equals walks the
 * fields in declaration order and returns false at the first one where exactly one side is null or
 * the strings differ. Fields null on both sides count as a match, so two fresh instances compare
 * equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS
{
    /// <summary>
    /// No constructor is declared, so the default parameterless one leaves all five fields null.
    /// </summary>
    public class AuthenticationPrintSetting
    {
        /// <summary>
        /// Every field is a plain string; no format or range is enforced, and the setters accept
        /// any value, null included.
        /// </summary>
        private string m_TouchAndPrint; 
        private string m_PublicUserJob; 
        private string m_PrintAction; 
        private string m_TransitToBasicScreenAfterAuthAndPrint; 
        private string m_AuthenticationPrintDefaultSetting; 

        //-------------------------------------------------------------------------
        //  public method
        //-------------------------------------------------------------------------
        /// <summary>
        /// 	<para>入力クラスのクローンメソッドです。</para>
        /// </summary>
        /// <returns>AuthenticationPrintSettingクラス(Clone)</returns>
        public AuthenticationPrintSetting Clone()
        {
            AuthenticationPrintSetting instance = new AuthenticationPrintSetting();

            // Copying string references is enough for an independent copy because strings are
            // immutable.
            instance.m_TouchAndPrint = this.m_TouchAndPrint; 
            instance.m_PublicUserJob = this.m_PublicUserJob; 
            instance.m_PrintAction = this.m_PrintAction; 
            instance.m_TransitToBasicScreenAfterAuthAndPrint = this.m_TransitToBasicScreenAfterAuthAndPrint; 
            instance.m_AuthenticationPrintDefaultSetting = this.m_AuthenticationPrintDefaultSetting; 

            // The returned instance shares no mutable state with this one.
            return instance;
        }
 
        /// <summary>
        /// 	<para>入力クラスのイコールメソッドです。</para>
        /// </summary>
        /// <param name="obj">AuthenticationPrintSettingクラス</param>
        /// <returns>true：同じ、false：異なる</returns>
        public bool Equals(AuthenticationPrintSetting obj)
        {
            // This overload does not override object.Equals, and the class declares no such
            // override, so code calling Equals through an object reference compares references
            // instead.
            if (obj != null)
            {
                // Exactly one null side is a mismatch; when both are null the value check is
                // skipped and the next field is examined.
                if (this.m_TouchAndPrint == null && obj.m_TouchAndPrint != null ||
                    this.m_TouchAndPrint != null && obj.m_TouchAndPrint == null)
                {
                    return false;
                }
                else if (this.m_TouchAndPrint != null && obj.m_TouchAndPrint != null)
                {
                    // String.Equals compares ordinally and case-sensitively, so "On" against "on"
                    // returns false.
                    if (!obj.m_TouchAndPrint.Equals(this.m_TouchAndPrint))
                    {
                        return false;
                    }
                }
                // The same null-then-value pattern is applied to each remaining field in turn.
                if (this.m_PublicUserJob == null && obj.m_PublicUserJob != null ||
                    this.m_PublicUserJob != null && obj.m_PublicUserJob == null)
                {
                    return false;
                }
                else if (this.m_PublicUserJob != null && obj.m_PublicUserJob != null)
                {
                    if (!obj.m_PublicUserJob.Equals(this.m_PublicUserJob))
                    {
                        return false;
                    }
                }
                if (this.m_PrintAction == null && obj.m_PrintAction != null ||
                    this.m_PrintAction != null && obj.m_PrintAction == null)
                {
                    return false;
                }
                else if (this.m_PrintAction != null && obj.m_PrintAction != null)
                {
                    if (!obj.m_PrintAction.Equals(this.m_PrintAction))
                    {
                        return false;
                    }
                }
                if (this.m_TransitToBasicScreenAfterAuthAndPrint == null && obj.m_TransitToBasicScreenAfterAuthAndPrint != null ||
                    this.m_TransitToBasicScreenAfterAuthAndPrint != null && obj.m_TransitToBasicScreenAfterAuthAndPrint == null)
                {
                    return false;
                }
                else if (this.m_TransitToBasicScreenAfterAuthAndPrint != null && obj.m_TransitToBasicScreenAfterAuthAndPrint != null)
                {
                    if (!obj.m_TransitToBasicScreenAfterAuthAndPrint.Equals(this.m_TransitToBasicScreenAfterAuthAndPrint))
                    {
                        return false;
                    }
                }
                if (this.m_AuthenticationPrintDefaultSetting == null && obj.m_AuthenticationPrintDefaultSetting != null ||
                    this.m_AuthenticationPrintDefaultSetting != null && obj.m_AuthenticationPrintDefaultSetting == null)
                {
                    return false;
                }
                else if (this.m_AuthenticationPrintDefaultSetting != null && obj.m_AuthenticationPrintDefaultSetting != null)
                {
                    if (!obj.m_AuthenticationPrintDefaultSetting.Equals(this.m_AuthenticationPrintDefaultSetting))
                    {
                        return false;
                    }
                }
                
                // Reached only when all five fields matched or were null on both sides.
                return true;
            }
            // A null argument is never equal, even to an instance whose fields are all null.
            return false;
        }
        //-------------------------------------------------------------------------
        //  public property
        //-------------------------------------------------------------------------
/// <summary><para>
///      TouchAndPrint(Get/Set)
/// </para></summary>
public string TouchAndPrint
        {
            // The properties read and write the same fields that Clone and Equals use directly, so
            // a value set here takes part in both.
            get { return m_TouchAndPrint; }
            set { m_TouchAndPrint = value; }
        }
/// <summary><para>
///      PublicUserJob(Get/Set)
/// </para></summary>
public string PublicUserJob
        {
            get { return m_PublicUserJob; }
            set { m_PublicUserJob = value; }
        }
/// <summary><para>
///      PrintAction(Get/Set)
/// </para></summary>
public string PrintAction
        {
            get { return m_PrintAction; }
            set { m_PrintAction = value; }
        }
/// <summary><para>
///      TransitToBasicScreenAfterAuthAndPrint(Get/Set)
/// </para></summary>
public string TransitToBasicScreenAfterAuthAndPrint
        {
            get { return m_TransitToBasicScreenAfterAuthAndPrint; }
            set { m_TransitToBasicScreenAfterAuthAndPrint = value; }
        }
/// <summary><para>
///      AuthenticationPrintDefaultSetting(Get/Set)
/// </para></summary>
public string AuthenticationPrintDefaultSetting
        {
            get { return m_AuthenticationPrintDefaultSetting; }
            set { m_AuthenticationPrintDefaultSetting = value; }
        }
    }
}
