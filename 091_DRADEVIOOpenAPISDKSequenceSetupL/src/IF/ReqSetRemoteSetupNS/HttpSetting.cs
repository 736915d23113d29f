/*
 * Holds the HTTP part of a remote-setup request as an XML-serializable object. It carries an
 * Enable string plus two optional nested settings objects, each exposed through a plain read/write
 * property backed by a private field. Clone builds a new instance, copying Enable and cloning each
 * nested object that is present. Equals compares the same three members, treating two nulls as a
 * match and a null against a value as a mismatch. No value is validated, and every member may stay
 * null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS
{
    /// <summary>
    /// HTTP
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class HttpSetting
    {
        #region Member Variables
        /// <summary>
        /// Stored as raw text with no parsing or checks, so any string, null included, passes
        /// unchanged through Clone and Equals.
        /// </summary>
        private string m_Enable = null;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS.HttpPswcSetting m_HttpPswcSetting;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS.HttpIppSetting m_HttpIppSetting;
        #endregion

        #region Constructor
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public HttpSetting()
        {
            // Both nested settings start null, matching the field defaults, so two freshly built
            // instances compare equal under Equals.
            m_HttpPswcSetting = null;
            m_HttpIppSetting = null;
        }
        #endregion

        #region Function
        /// <summary>
        /// 値è¤‡è£½
        /// </summary>
        /// <returns>複製されたクラスのインスタンス</returns>
        public HttpSetting Clone()
        {
            HttpSetting output = new HttpSetting();
            // Strings are immutable, so sharing the reference is enough for Enable.
            output.Enable = m_Enable;
            if (m_HttpPswcSetting != null)
            {
                // The nested object goes through its own Clone so the copy does not share it with
                // the original; how deep that copy goes depends on that Clone.
                output.HttpPswcSetting = m_HttpPswcSetting.Clone();
            }
            else
            {
                // A missing child stays missing, so the copy keeps the same null-versus-present
                // shape that Equals checks.
                output.HttpPswcSetting = null;
            }
            if (m_HttpIppSetting != null)
            {
                output.HttpIppSetting = m_HttpIppSetting.Clone();
            }
            else
            {
                output.HttpIppSetting = null;
            }
            return output;
        }
        /// <summary>
        /// 等価比較<br />
        /// 自身は使用される側のインスタンスを想定<br />
        /// </summary>
        /// <param name="obj">比較されるクラスのインスタンス</param>
        /// <returns>比較結果 [true]:比較対象と等しい [false]:比較対象と等しくない</returns>
        public bool Equals(HttpSetting obj)
        {
            // This overload is chosen only for arguments typed as HttpSetting; calls made through
            // object use the inherited Equals instead.
            if (obj == null)
            {
                return false;
            }
            // Exactly one side null means unequal; both null falls through as a match, so two
            // instances whose Enable was never set pass this and the next check.
            if ((m_Enable == null && obj.Enable != null) || (m_Enable != null && obj.Enable == null))
            {
                return false;
            }
            // string.Equals(string) is ordinal and case-sensitive, so "On" and "on" count as
            // different.
            if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
            {
                return false;
            }
            if ((m_HttpPswcSetting == null && obj.HttpPswcSetting != null) || (m_HttpPswcSetting != null && obj.HttpPswcSetting == null))
            {
                return false;
            }
            // The argument's child is the receiver and this instance's child is the parameter, the
            // same direction as the Enable check.
            if (m_HttpPswcSetting != null && obj.HttpPswcSetting != null && !obj.HttpPswcSetting.Equals(m_HttpPswcSetting))
            {
                return false;
            }
            if ((m_HttpIppSetting == null && obj.HttpIppSetting != null) || (m_HttpIppSetting != null && obj.HttpIppSetting == null))
            {
                return false;
            }
            if (m_HttpIppSetting != null && obj.HttpIppSetting != null && !obj.HttpIppSetting.Equals(m_HttpIppSetting))
            {
                return false;
            }
            // Reached only when all three members have matched by the rules above.
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// HTTP<br />
        /// [取得時の初期値]なし(NULL値)
        /// </summary>
        public string Enable
        {
            set
            {
                this.m_Enable = value;
            }
            get
            {
                return this.m_Enable;
            }
        }
        /// <summary>
        /// HTTP<br />
        /// [取得時の初期値]なし(NULL値)
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS.HttpPswcSetting HttpPswcSetting
        {
            // The setter stores the reference as given, so the caller and this instance share the
            // nested object until Clone is used.
            set
            {
                this.m_HttpPswcSetting = value;
            }
            get
            {
                return this.m_HttpPswcSetting;
            }
        }
        /// <summary>
        /// HTTP<br />
        /// [取得時の初期値]なし(NULL値)
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS.HttpIppSetting HttpIppSetting
        {
            set
            {
                this.m_HttpIppSetting = value;
            }
            get
            {
                return this.m_HttpIppSetting;
            }
        }
        #endregion
    }
}
