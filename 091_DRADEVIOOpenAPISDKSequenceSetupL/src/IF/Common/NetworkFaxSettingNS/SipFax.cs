/*
 * Carries the enable flag, IP address and port of a SIP fax connection as three nullable strings,
 * with a copy method and a member-by-member comparison. Clone assigns all three strings to a new
 * instance. Equals checks Enable, IpAddress and PortNo in that order, returns false at the first
 * mismatch, and treats two nulls as equal.
 */
using System ;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS
{
    /// <summary>
    /// SIPFax
    /// </summary>
    public class SipFax
    {
        /// <summary>
        /// SIPFax 有効/無効格納用
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// SIPFax Ip address格納用
        /// </summary>
        private string m_IpAddress;
        /// <summary>
        /// SIPFax ポート番号格納用
        /// </summary>
        private string m_PortNo;
        #region Constructor
        /// <summary>
        /// SIPFaxデフォルトコンストラクタ
        /// </summary>
        public SipFax()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>コピーされたオブジェクト</returns>
        public SipFax Clone()
        {
            // All three members are strings, so the copy shares no changeable state with the
            // source.
            SipFax wkObj = new SipFax();
            wkObj.Enable = m_Enable;
            wkObj.IpAddress = m_IpAddress;
            wkObj.PortNo = m_PortNo;

            return wkObj;
        }
        #endregion
        #region Method
        /// <summary>
        /// SIPFaxクラスの全プロパティの値が、引数に指定されたインスタンスの各プロパティが持つ値と等価であるかを確認
        /// </summary>
        /// <param name="obj">同じクラス型のインスタンス</param>
        /// <returns>全てのプロパティの値が等しい場合に「True」を返却、それ以外は「false」を返却</returns>
        public bool Equals(SipFax obj)
        {
            // A null argument is unequal, and the method returns false without reading any member.
            if (obj != null)
            {

                // Enable
                if (m_Enable == null && obj.Enable != null) {
                    return false;
                }
                if (m_Enable != null && obj.Enable == null) {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null) {
                    if (!obj.Enable.Equals(m_Enable)) {
                        return false;
                    }
                }

                // IpAddress
                if (m_IpAddress == null && obj.IpAddress != null) {
                    return false;
                }
                if (m_IpAddress != null && obj.IpAddress == null) {
                    return false;
                }
                // Addresses are compared as plain text, not as parsed addresses, so two spellings
                // of the same host, for example one with extra leading zeros, count as different.
                if (m_IpAddress != null && obj.IpAddress != null) {
                    if (!obj.IpAddress.Equals(m_IpAddress)) {
                        return false;
                    }
                }

                // PortNo
                if (m_PortNo == null && obj.PortNo != null) {
                    return false;
                }
                if (m_PortNo != null && obj.PortNo == null) {
                    return false;
                }
                // The port is also a string, so "80" against "080" fails even though both are the
                // same number.
                if (m_PortNo != null && obj.PortNo != null) {
                    if (!obj.PortNo.Equals(m_PortNo)) {
                        return false;
                    }
                }


                // This is reached when all three members matched or were null on both sides.
                return true;
            }

            return false;
        }

        #endregion


        #region  Getter/Setter


        /// <summary>
        /// 有効/無効を取得・設定する
        /// </summary>
        public string Enable {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary>
        /// Ip addressを取得・設定する
        /// </summary>
        public string IpAddress {
            // No format check happens when the address is set; any string, including an empty one,
            // is stored as given.
            get { return m_IpAddress; }
            set { m_IpAddress = value; }
        }
        /// <summary>
        /// ポート番号を取得・設定する
        /// </summary>
        public string PortNo {
            // PortNo is kept as text, so callers that need a number must parse it themselves.
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        #endregion
    }
}
