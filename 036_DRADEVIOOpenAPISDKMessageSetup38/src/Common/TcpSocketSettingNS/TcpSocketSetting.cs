/*
 * Holds TCP socket settings as four strings: an enable flag, an SSL flag, a plain port and an SSL
 * port. None of them is parsed, so flags and port numbers are stored and compared as text. Clone
 * copies the four strings, and Equals compares them in declaration order, returning false at the
 * first one-sided null or differing value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.TcpSocketSettingNS
{
    /// <summary>
    /// TcpSocketSettingを定義したクラスです。
    /// </summary> 
    public class TcpSocketSetting
    {
//<title id="20041/TcpSocketSetting/m_Enable">
// CATEGORY:TYPEDECL
// TYPE:CLASS
//</title>
      private string m_Enable;

//<title id="20044/TcpSocketSetting/m_UseSsl">
// CATEGORY:TYPEDECL
// TYPE:CLASS
//</title>
        private string m_UseSsl;

//<title id="20044/TcpSocketSetting/m_PortNo">
// CATEGORY:TYPEDECL
// TYPE:CLASS
//</title>
      private string m_PortNo;

//<title id="20045/TcpSocketSetting/m_SslPortNo">
// CATEGORY:TYPEDECL
// TYPE:CLASS
//</title>
      private string m_SslPortNo;

      /// <summary>
      /// クラスの内容をコピーしたものを返します。
      /// </summary> 
      public TcpSocketSetting Clone()
      {
        // Copying the string references gives an independent copy of the values, because strings
        // are immutable.
        TcpSocketSetting obj = new TcpSocketSetting() ;
        obj.Enable = m_Enable ;
        obj.UseSsl = m_UseSsl ;
        obj.PortNo = m_PortNo ;
        obj.SslPortNo = m_SslPortNo ;
        return obj;
		  }

      /// <summary>
      /// クラスの内容が同じかどうかを返します。
      /// </summary> 
      public bool Equals(TcpSocketSetting obj)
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
              if ((this.m_UseSsl == null && obj.UseSsl != null)
                 || (this.m_UseSsl != null && obj.UseSsl == null))
              {
                   return false;
              }
              // Flags are compared case-sensitively, so "true" and "True" count as different
              // settings here.
              if (this.m_UseSsl != null && obj.UseSsl != null && !obj.UseSsl.Equals(m_UseSsl))
              {
                   return false;
              }
              if ((this.m_PortNo == null && obj.PortNo != null)
                 || (this.m_PortNo != null && obj.PortNo == null))
              {
                   return false;
              }
              // Ports are compared as text, so "80" and "080" are unequal.
              if (this.m_PortNo != null && obj.PortNo != null && !obj.PortNo.Equals(m_PortNo))
              {
                   return false;
              }
              if ((this.m_SslPortNo == null && obj.SslPortNo != null)
                 || (this.m_SslPortNo != null && obj.SslPortNo == null))
              {
                   return false;
              }
              if (this.m_SslPortNo != null && obj.SslPortNo != null && !obj.SslPortNo.Equals(m_SslPortNo))
              {
                   return false;
              }
              // This is reached only when all four members matched.
              return true;
          }
          return false;
      }

// <define id="20041">
        public string Enable
        {
            get { return m_Enable; }
            set { this.m_Enable = value; }
        }
// </define>
// <define id="20044">
        public string UseSsl
        {
            get { return m_UseSsl; }
            set { this.m_UseSsl = value; }
        }
// </define>
// <define id="20044">
        public string PortNo
        {
            get { return m_PortNo; }
            set { this.m_PortNo = value; }
        }
// </define>
// <define id="20045">
        public string SslPortNo
        {
            get { return m_SslPortNo; }
            set { this.m_SslPortNo = value; }
        }
// </define>
    }
}
