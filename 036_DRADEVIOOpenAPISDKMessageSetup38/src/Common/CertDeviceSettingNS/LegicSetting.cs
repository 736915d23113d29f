/*
 * Holds two string settings for a LEGIC card device, Stamp and PID, with a value copy and a
 * null-aware, ordinal field comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// LegicSettingを定義したクラスです。
    /// </summary> 
    public class LegicSetting
    {
//<title id="20032/LegicSetting/m_Stamp">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// Stampを定義したタグです。
//</title>
      private string m_Stamp;

//<title id="20011/LegicSetting/m_PID">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// PIDを定義したタグです。
//</title>
      private String m_PID;

      /// <summary>
      /// クラスの内容をコピーしたものを返します。
      /// </summary> 
      public LegicSetting Clone()
      {
        LegicSetting obj = new LegicSetting() ;
        obj.Stamp = m_Stamp ;
        // PID is declared with String, which is the same type as string, so it is copied the same
        // way as Stamp.
        obj.PID = m_PID ;
        return obj;
		  }

      /// <summary>
      /// クラスの内容が同じかどうかを返します。
      /// </summary> 
      public bool Equals(LegicSetting obj)
      {
          // A null argument gives false. For each member, exactly one null side means unequal and
          // both null means equal.
          if (obj != null)
          {
              if ((this.m_Stamp == null && obj.Stamp != null)
                 || (this.m_Stamp != null && obj.Stamp == null))
              {
                   return false;
              }
              // Stamp is compared ordinally and case-sensitively.
              if (this.m_Stamp != null && obj.Stamp != null && !obj.Stamp.Equals(m_Stamp))
              {
                   return false;
              }
              if ((this.m_PID == null && obj.PID != null)
                 || (this.m_PID != null && obj.PID == null))
              {
                   return false;
              }
              if (this.m_PID != null && obj.PID != null && !obj.PID.Equals(m_PID))
              {
                   return false;
              }
              return true;
          }
          return false;
      }

// <define id="20032">
      public string Stamp
      {
          get { return m_Stamp; }
          set { this.m_Stamp = value; }
      }
// </define>
// <define id="20011">
      public String PID
      {
          // String here is System.String, the same type as the string used by Stamp.
          get { return m_PID; }
          set { this.m_PID = value; }
      }
// </define>
    }
}
