/*
 * Wraps a single Enable string for a request-side HTTP setting, with a copy method and a
 * null-aware comparison. It has the same shape as the HttpSetting in AppResExtGetRemoteSetupNS but
 * is a separate type.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS
{
    /// <summary>
    /// HttpSettingを定義したクラスです。
    /// </summary> 
    public class HttpSetting
    {
//<title id="20001/HttpSetting/m_Enable">
// CATEGORY:TYPEDECL
// TYPE:CLASS
//</title>
      private string m_Enable;

      /// <summary>
      /// クラスの内容をコピーしたものを返します。
      /// </summary> 
      public HttpSetting Clone()
      {
        // Copying the string reference is enough, because strings are immutable.
        HttpSetting obj = new HttpSetting() ;
        obj.Enable = m_Enable ;
        return obj;
		  }

      /// <summary>
      /// クラスの内容が同じかどうかを返します。
      /// </summary> 
      public bool Equals(HttpSetting obj)
      {
          // A null argument gives false. Otherwise the two Enable values must both be null or be
          // equal as ordinal, case-sensitive strings, so "true" and "True" differ.
          if (obj != null)
          {
              if ((this.m_Enable == null && obj.Enable != null)
                 || (this.m_Enable != null && obj.Enable == null))
              {
                   return false;
              }
              if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
              {
                   return false;
              }
              return true;
          }
          return false;
      }

// <define id="20001">
      public string Enable
      {
          get { return m_Enable; }
          set { this.m_Enable = value; }
      }
// </define>

    }
}
