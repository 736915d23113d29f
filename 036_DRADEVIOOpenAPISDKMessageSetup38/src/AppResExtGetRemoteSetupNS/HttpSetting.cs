/*
 * Wraps a single Enable string for a response-side HTTP setting, with a copy and a null-aware
 * comparison. It mirrors the request-side HttpSetting but is a distinct type, so an instance of
 * one cannot be passed to the other's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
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
          // A null argument gives false. Otherwise both Enable values must be null or be equal as
          // ordinal, case-sensitive strings, so "true" and "True" differ.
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
