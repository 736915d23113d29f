/*
 * Describes a proxy server: its address, three port numbers for HTTP, HTTPS and FTP kept as
 * strings, and a nested ProxyServerAuthentication object. Nothing here parses or range-checks the
 * ports, so any text can be stored. Clone copies the strings and clones the authentication object
 * only when it is set. Equals checks the five members in declaration order, returns false at the
 * first one-sided null or differing value, and leaves the authentication comparison to that type's
 * Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.OpenAPISettingNS
{
    /// <summary>
    /// ProxySettingを定義したクラスです。
    /// </summary> 
    public class ProxySetting
    {
//<title id="20023/ProxySetting/m_ProxyServerAddress">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// ProxyServerAddressを定義したタグです。
//</title>
      private string m_ProxyServerAddress;

//<title id="20024/ProxySetting/m_ProxyServerHttpPortNo">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// ProxyServerHttpPortNoを定義したタグです。
//</title>
      private string m_ProxyServerHttpPortNo;

//<title id="20025/ProxySetting/m_ProxyServerHttpsPortNo">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// ProxyServerHttpsPortNoを定義したタグです。
//</title>
      private string m_ProxyServerHttpsPortNo;

//<title id="20026/ProxySetting/m_ProxyServerFtpPortNo">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// ProxyServerFtpPortNoを定義したタグです。
//</title>
      private string m_ProxyServerFtpPortNo;

//<title id="20027/ProxySetting/m_ProxyServerAuthentication">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// ProxyServerAuthenticationを定義したタグです。
//</title>
      private ProxyServerAuthentication m_ProxyServerAuthentication;

        /// <summary>
        /// コンストラクター。
        /// </summary>
        public ProxySetting(){
            // A new instance has no authentication object. Clone relies on this, so a missing one
            // stays null in the copy.
            m_ProxyServerAuthentication = null;
        }
      /// <summary>
      /// クラスの内容をコピーしたものを返します。
      /// </summary> 
      public ProxySetting Clone()
      {
        // The address and the ports are strings, so their references are copied directly.
        ProxySetting obj = new ProxySetting() ;
        obj.ProxyServerAddress = m_ProxyServerAddress ;
        obj.ProxyServerHttpPortNo = m_ProxyServerHttpPortNo ;
        obj.ProxyServerHttpsPortNo = m_ProxyServerHttpsPortNo ;
        obj.ProxyServerFtpPortNo = m_ProxyServerFtpPortNo ;
            // Guarding the call avoids a NullReferenceException when no authentication is
            // configured.
            if(m_ProxyServerAuthentication != null){
                obj.ProxyServerAuthentication = m_ProxyServerAuthentication.Clone();
        }
        return obj;
		  }

      /// <summary>
      /// クラスの内容が同じかどうかを返します。
      /// </summary> 
      public bool Equals(ProxySetting obj)
      {
          // A null argument gives false, and members that are null on both sides count as equal.
          if (obj != null)
          {
              if ((this.m_ProxyServerAddress == null && obj.ProxyServerAddress != null)
                 || (this.m_ProxyServerAddress != null && obj.ProxyServerAddress == null))
              {
                   return false;
              }
              if (this.m_ProxyServerAddress != null && obj.ProxyServerAddress != null && !obj.ProxyServerAddress.Equals(m_ProxyServerAddress))
              {
                   return false;
              }
              if ((this.m_ProxyServerHttpPortNo == null && obj.ProxyServerHttpPortNo != null)
                 || (this.m_ProxyServerHttpPortNo != null && obj.ProxyServerHttpPortNo == null))
              {
                   return false;
              }
              // Ports are compared as text, so "8080" and "08080" differ, and so does a value with
              // a trailing space.
              if (this.m_ProxyServerHttpPortNo != null && obj.ProxyServerHttpPortNo != null && !obj.ProxyServerHttpPortNo.Equals(m_ProxyServerHttpPortNo))
              {
                   return false;
              }
              if ((this.m_ProxyServerHttpsPortNo == null && obj.ProxyServerHttpsPortNo != null)
                 || (this.m_ProxyServerHttpsPortNo != null && obj.ProxyServerHttpsPortNo == null))
              {
                   return false;
              }
              if (this.m_ProxyServerHttpsPortNo != null && obj.ProxyServerHttpsPortNo != null && !obj.ProxyServerHttpsPortNo.Equals(m_ProxyServerHttpsPortNo))
              {
                   return false;
              }
              if ((this.m_ProxyServerFtpPortNo == null && obj.ProxyServerFtpPortNo != null)
                 || (this.m_ProxyServerFtpPortNo != null && obj.ProxyServerFtpPortNo == null))
              {
                   return false;
              }
              if (this.m_ProxyServerFtpPortNo != null && obj.ProxyServerFtpPortNo != null && !obj.ProxyServerFtpPortNo.Equals(m_ProxyServerFtpPortNo))
              {
                   return false;
              }
              // If only one side has an authentication object, the settings differ, however many
              // other members already matched.
              if ((this.m_ProxyServerAuthentication == null && obj.ProxyServerAuthentication != null)
                 || (this.m_ProxyServerAuthentication != null && obj.ProxyServerAuthentication == null))
              {
                   return false;
              }
              // The comparison is left to ProxyServerAuthentication.Equals, called on the
              // argument's member.
              if (this.m_ProxyServerAuthentication != null && obj.ProxyServerAuthentication != null && !obj.ProxyServerAuthentication.Equals(m_ProxyServerAuthentication))
              {
                   return false;
              }
              // This is reached only when all five members matched.
              return true;
          }
          return false;
      }

// <define id="20023">
      public string ProxyServerAddress
      {
          get { return m_ProxyServerAddress; }
          set { this.m_ProxyServerAddress = value; }
      }
// </define>
// <define id="20024">
      public string ProxyServerHttpPortNo
      {
          get { return m_ProxyServerHttpPortNo; }
          set { this.m_ProxyServerHttpPortNo = value; }
      }
// </define>
// <define id="20025">
      public string ProxyServerHttpsPortNo
      {
          get { return m_ProxyServerHttpsPortNo; }
          set { this.m_ProxyServerHttpsPortNo = value; }
      }
// </define>
// <define id="20026">
      public string ProxyServerFtpPortNo
      {
          get { return m_ProxyServerFtpPortNo; }
          set { this.m_ProxyServerFtpPortNo = value; }
      }
// </define>
// <define id="20027">
      public ProxyServerAuthentication ProxyServerAuthentication
      {
          get { return m_ProxyServerAuthentication; }
          // The setter keeps the caller's reference, so the object stays shared until Clone makes
          // a separate one.
          set { this.m_ProxyServerAuthentication = value; }
      }
// </define>
    }
}
