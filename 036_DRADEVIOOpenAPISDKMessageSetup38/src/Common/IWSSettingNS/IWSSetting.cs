/*
 * Holds four string settings: SettingEnable, FileuploadPassword, WebServerPortNo and
 * ClientSocketEnable. Clone copies all four into a new instance. The Equals overload compares them
 * in that order, returning false at the first pair that differs and true when each pair is equal
 * or both null. Every value, including the port number, is stored and compared as text without
 * parsing.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IWSSettingNS
{
    /// <summary>
    /// データクラス：IWS設定
    /// </summary>
    public class IWSSetting
    {
        private string m_SettingEnable;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string SettingEnable
        {
            set { m_SettingEnable = value; }
            get { return m_SettingEnable; }
        }

        /// <summary>
        /// Clone copies this field and Equals compares it exactly like the other strings.
        /// </summary>
        private string m_FileuploadPassword;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string FileuploadPassword
        {
            set { m_FileuploadPassword = value; }
            get { return m_FileuploadPassword; }
        }

        /// <summary>
        /// A string, so "8080" and " 8080" are different values to Equals, and nothing checks the
        /// range.
        /// </summary>
        private string m_WebServerPortNo;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string WebServerPortNo
        {
            set { m_WebServerPortNo = value; }
            get { return m_WebServerPortNo; }
        }

        private string m_ClientSocketEnable;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string ClientSocketEnable
        {
            set { m_ClientSocketEnable = value; }
            get { return m_ClientSocketEnable; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IWSSetting() { }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public IWSSetting Clone()
        {
            IWSSetting ret = new IWSSetting();
             
            ret.SettingEnable = this.m_SettingEnable;
             
            // The password string is carried into the copy along with the other fields.
            ret.FileuploadPassword = this.m_FileuploadPassword;
             
            ret.WebServerPortNo = this.m_WebServerPortNo;
             
            ret.ClientSocketEnable = this.m_ClientSocketEnable;
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(IWSSetting obj)
        {
            if (obj != null)
            {

                //SettingEnable
                if (this.m_SettingEnable == null && obj.SettingEnable != null || this.m_SettingEnable != null && obj.SettingEnable == null)
                {
                    // A null on only one side ends the comparison with false.
                    return false;
                }
                // The two strings are compared ordinally and case-sensitively.
                if (this.m_SettingEnable != null && obj.SettingEnable != null && !obj.SettingEnable.Equals(this.m_SettingEnable))
                {
                    return false;
                }



                //FileuploadPassword
                if (this.m_FileuploadPassword == null && obj.FileuploadPassword != null || this.m_FileuploadPassword != null && obj.FileuploadPassword == null)
                {
                    return false;
                }
                // Password values are compared directly as strings, and a null on both sides
                // counts as a match.
                if (this.m_FileuploadPassword != null && obj.FileuploadPassword != null && !obj.FileuploadPassword.Equals(this.m_FileuploadPassword))
                {
                    return false;
                }



                //WebServerPortNo
                if (this.m_WebServerPortNo == null && obj.WebServerPortNo != null || this.m_WebServerPortNo != null && obj.WebServerPortNo == null)
                {
                    return false;
                }
                // Port numbers are compared as text, so equal numbers written differently do not
                // match.
                if (this.m_WebServerPortNo != null && obj.WebServerPortNo != null && !obj.WebServerPortNo.Equals(this.m_WebServerPortNo))
                {
                    return false;
                }



                //ClientSocketEnable
                if (this.m_ClientSocketEnable == null && obj.ClientSocketEnable != null || this.m_ClientSocketEnable != null && obj.ClientSocketEnable == null)
                {
                    return false;
                }
                if (this.m_ClientSocketEnable != null && obj.ClientSocketEnable != null && !obj.ClientSocketEnable.Equals(this.m_ClientSocketEnable))
                {
                    return false;
                }


                // Example: ("1","p","80","0") against ("1","p","80","0") returns true here.
                return true;
            }
            // A null argument always gives false.
            return false;
        }
    }
}
