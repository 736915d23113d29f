/*
 * Holds the single Enable string of the S/MIME setting returned by a remote-setup query,
 * serializable through XmlSerializer via its public property. Clone copies the string into a new
 * instance. Equals counts the value as matching when both sides are null or both strings are equal
 * ordinally.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary>
    /// Mail ServerのSMIME暗号化設定
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SmimeSetting
    {
        #region Member Variables
        /// <summary>
        /// Raw text with no checks, null until set; Clone and Equals both carry a null through
        /// unchanged.
        /// </summary>
        private string m_Enable = null;
        #endregion

        #region Constructor
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public SmimeSetting()
        {
        }
        #endregion

        #region Function
        /// <summary>
        /// 値è¤‡è£½
        /// </summary>
        /// <returns>複製されたクラスのインスタンス</returns>
        public SmimeSetting Clone()
        {
            SmimeSetting output = new SmimeSetting();
            // Sharing the string reference is enough because strings are immutable.
            output.Enable = m_Enable;
            return output;
        }
        /// <summary>
        /// 等価比較<br />
        /// 自身は使用される側のインスタンスを想定<br />
        /// </summary>
        /// <param name="obj">比較されるクラスのインスタンス</param>
        /// <returns>比較結果 [true]:比較対象と等しい [false]:比較対象と等しくない</returns>
        public bool Equals(SmimeSetting obj)
        {
            if (obj == null)
            {
                return false;
            }
            // A null on exactly one side is a mismatch, while two nulls match, so two fresh
            // instances compare equal.
            if ((m_Enable == null && obj.Enable != null) || (m_Enable != null && obj.Enable == null))
            {
                return false;
            }
            // Ordinal, case-sensitive comparison, so values differing only in letter case are
            // unequal.
            if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Mail ServerのSMIME暗号化設定<br />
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
        #endregion
    }
}
