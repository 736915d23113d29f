/*
 * Holds an enable flag, a name and a password as strings for an OpenAPI authentication setting.
 * Clone copies all three, password included, and Equals compares them in declaration order,
 * returning false at the first mismatch. Nothing here validates, masks or clears the values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.OpenAPISettingNS
{
    /// <summary>
    /// Authenticationを定義したクラスです。
    /// </summary> 
    public class Authentication
    {

//<title id="20009/Authentication/m_Enable">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// Enableを定義したタグです。
//</title>

      private string m_Enable;

//<title id="20001/Authentication/m_Name">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// Nameを定義したタグです。
//</title>

      private string m_Name;


//<title id="20002/Authentication/m_Password">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// Passwordを定義したタグです。
//</title>
      private String m_Password;

      /// <summary>
      /// クラスの内容をコピーしたものを返します。
      /// </summary> 
      public Authentication Clone()
      {
        Authentication obj = new Authentication() ;
        obj.Enable = m_Enable ;
        obj.Name = m_Name ;
        // The password is copied as the same string reference, so the clone holds the same text.
        obj.Password = m_Password ;
        return obj;
		  }

      /// <summary>
      /// クラスの内容が同じかどうかを返します。
      /// </summary> 
      public bool Equals(Authentication obj)
      {
          // A null argument gives false, and members that are null on both sides count as equal.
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
              if ((this.m_Name == null && obj.Name != null)
                 || (this.m_Name != null && obj.Name == null))
              {
                   return false;
              }
              // Names are compared ordinally and case-sensitively.
              if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name))
              {
                   return false;
              }
              if ((this.m_Password == null && obj.Password != null)
                 || (this.m_Password != null && obj.Password == null))
              {
                   return false;
              }
              // Passwords are also compared ordinally, so values that differ only in case are
              // unequal.
              if (this.m_Password != null && obj.Password != null && !obj.Password.Equals(m_Password))
              {
                   return false;
              }
              return true;
          }
          return false;
      }

// <define id="20009">
      public string Enable
      {
          get { return m_Enable; }
          set { this.m_Enable = value; }
      }
// </define>
// <define id="20001">
      public string Name
      {
          get { return m_Name; }
          set { this.m_Name = value; }
      }
// </define>
// <define id="20002">
      public String Password
      {
          // String is System.String, the same type as the string members.
          get { return m_Password; }
          set { this.m_Password = value; }
      }
// </define>


    }
}
