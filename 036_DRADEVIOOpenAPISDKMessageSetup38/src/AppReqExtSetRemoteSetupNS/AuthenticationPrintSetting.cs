/*
 * Holds three string settings for authentication printing and provides a value copy and a
 * field-by-field comparison that returns false at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS
{
    /// <summary>
    /// AuthenticationPrintSettingを定義したクラスです。
    /// </summary> 
    public class AuthenticationPrintSetting
    {
      /// <summary>
      /// TouchAndPrintを定義したタグです。
      /// </summary>
      private string m_TouchAndPrint;

      /// <summary>
      /// PublicUserJobを定義したタグです。
      /// </summary>
      private string m_PublicUserJob;

      /// <summary>
      /// PrintActionを定義したタグです。
      /// </summary>
      private string m_PrintAction;

      /// <summary>
      /// クラスの内容をコピーしたものを返します。
      /// </summary> 
      public AuthenticationPrintSetting Clone()
      {
        // All three members are strings, so copying the references gives an independent copy of
        // the values.
        AuthenticationPrintSetting obj = new AuthenticationPrintSetting() ;
        obj.TouchAndPrint = m_TouchAndPrint ;
        obj.PublicUserJob = m_PublicUserJob ;
        obj.PrintAction = m_PrintAction ;
        return obj;
      }

      /// <summary>
      /// クラスの内容が同じかどうかを返します。
      /// </summary> 
      public bool Equals(AuthenticationPrintSetting obj)
      {
          // A null argument gives false, and members that are null on both sides count as equal.
          if (obj == null)
          {
              return false;
          }
          // Comparing the two null tests with != is true when exactly one side is null. Once this
          // check passes, a non-null own value means the argument's value is non-null too, so the
          // next line cannot throw.
          if ((this.m_TouchAndPrint == null) != (obj.TouchAndPrint == null))
          {
              return false;
          }
          // The comparison is ordinal and case-sensitive, so "On" and "on" differ.
          if (this.m_TouchAndPrint != null && !obj.TouchAndPrint.Equals(m_TouchAndPrint))
          {
              return false;
          }
          if ((this.m_PublicUserJob == null) != (obj.PublicUserJob == null))
          {
              return false;
          }
          if (this.m_PublicUserJob != null && !obj.PublicUserJob.Equals(m_PublicUserJob))
          {
              return false;
          }
          if ((this.m_PrintAction == null) != (obj.PrintAction == null))
          {
              return false;
          }
          if (this.m_PrintAction != null && !obj.PrintAction.Equals(m_PrintAction))
          {
              return false;
          }
          return true;
      }

      public string TouchAndPrint
      {
          get { return m_TouchAndPrint; }
          set { this.m_TouchAndPrint = value; }
      }

      public string PublicUserJob
      {
          get { return m_PublicUserJob; }
          set { this.m_PublicUserJob = value; }
      }

      public string PrintAction
      {
          get { return m_PrintAction; }
          set { this.m_PrintAction = value; }
      }
    }
}
