/*
 * Groups six string settings for a connection to a server: an enable flag, the server address and
 * port, an interval, a client ID and a key. All six, including the port and the interval, are kept
 * as plain text with no parsing or range check, so a value such as "abc" for the port is stored
 * and compared like any other. Clone and Equals each walk the six fields in the same order, so a
 * new field must be added to both and to the accessor region to keep copies and comparisons
 * complete.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ThinPrintSettingNS
{
    /// <summary>
    /// 接続状態の監視
    /// </summary>
    public class ConnectionServiceSetting
    {
        #region *** privateメンバ変数 ***

        /// <summary>
        /// 有効
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// 接続先サーバーネットワークアドレス
        /// </summary>
        private string m_ConnectionServerAddress;

        /// <summary>
        /// 接続先サーバーネットワークポート番号
        /// </summary>
        private string m_ConnectionServerPortNo;

        /// <summary>
        /// AYTメッセージの間隔
        /// </summary>
        private string m_AYTInterval;

        /// <summary>
        /// クライアントID
        /// </summary>
        private string m_ClientID;

        /// <summary>
        /// 認証キー
        /// </summary>
        private string m_AuthenticationKey;

        #endregion

        // ----------------------------------

        #region *** public、protectedメンバ変数 ***

        #endregion

        // ----------------------------------

        #region *** コンストラクタ、デストラクタ ***

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConnectionServiceSetting()
        {
        }

        #endregion

        // ----------------------------------


        #region *** publicメソッド ***
        /// <summary>
        /// インスタンスのコピーを作成し、返します
        /// </summary>
        public ConnectionServiceSetting Clone()
        {
            // The clone is filled through the public setters; since the accessors only assign the
            // backing fields, this is the same as writing the fields directly.
            ConnectionServiceSetting clone = new ConnectionServiceSetting();

            // Each string reference is copied as is; strings are immutable, so the clone and this
            // instance stay independent even though they share the objects.
            clone.Enable = this.m_Enable;
            clone.ConnectionServerAddress = this.m_ConnectionServerAddress;
            clone.ConnectionServerPortNo = this.m_ConnectionServerPortNo;
            clone.AYTInterval = this.m_AYTInterval;
            clone.ClientID = this.m_ClientID;
            clone.AuthenticationKey = this.m_AuthenticationKey;

            return clone;
        }    
        /// <summary>
        /// インスタンスと引数objを比較し、true/falseを返します
        /// </summary>
        public bool Equals(ConnectionServiceSetting obj)
        {
            // ----- メンバ変数の比較 -----
            if (obj != null &&
                ((this.m_Enable == null && obj.Enable == null) ||
                 (this.m_Enable != null && obj.Enable != null && obj.Enable.Equals(this.m_Enable))) &&
                ((this.m_ConnectionServerAddress == null && obj.ConnectionServerAddress == null) ||
                 (this.m_ConnectionServerAddress != null && obj.ConnectionServerAddress != null && obj.ConnectionServerAddress.Equals(this.m_ConnectionServerAddress))) &&
                ((this.m_ConnectionServerPortNo == null && obj.ConnectionServerPortNo == null) ||
                 (this.m_ConnectionServerPortNo != null && obj.ConnectionServerPortNo != null && obj.ConnectionServerPortNo.Equals(this.m_ConnectionServerPortNo))) &&
                ((this.m_AYTInterval == null && obj.AYTInterval == null) ||
                 (this.m_AYTInterval != null && obj.AYTInterval != null && obj.AYTInterval.Equals(this.m_AYTInterval))) &&
                ((this.m_ClientID == null && obj.ClientID == null) ||
                 (this.m_ClientID != null && obj.ClientID != null && obj.ClientID.Equals(this.m_ClientID))) &&
                ((this.m_AuthenticationKey == null && obj.AuthenticationKey == null) ||
                 (this.m_AuthenticationKey != null && obj.AuthenticationKey != null && obj.AuthenticationKey.Equals(this.m_AuthenticationKey))) )
            {
                // Returned only when obj is not null and every one of the six fields matches: both
                // null, or both non-null and equal under ordinal String.Equals. The && chain stops
                // at the first mismatch, so for example differing ConnectionServerAddress values
                // skip the remaining four checks.
                return true;
            }

            // A port of "80" against "080" returns false here, because the values are compared as
            // text, not as numbers.
            return false;            
        }
        #endregion


        #region *** Accessor ***
        /// <summary>
        /// Enableプロパティ
        /// </summary>
        public String Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }

        /// <summary>
        /// ConnectionServerAddressプロパティ
        /// </summary>
        public String ConnectionServerAddress
        {
            set { m_ConnectionServerAddress = value; }
            get { return m_ConnectionServerAddress; }
        }

        /// <summary>
        /// ConnectionServerPortNoプロパティ
        /// </summary>
        public String ConnectionServerPortNo
        {
            // The port is a string; callers that need a number must parse it themselves, and an
            // empty or non-numeric value is kept unchanged.
            set { m_ConnectionServerPortNo = value; }
            get { return m_ConnectionServerPortNo; }
        }

        /// <summary>
        /// AYTIntervalプロパティ
        /// </summary>
        public String AYTInterval
        {
            set { m_AYTInterval = value; }
            get { return m_AYTInterval; }
        }

        /// <summary>
        /// ClientIDプロパティ
        /// </summary>
        public String ClientID
        {
            set { m_ClientID = value; }
            get { return m_ClientID; }
        }

        /// <summary>
        /// AuthenticationKeyプロパティ
        /// </summary>
        public String AuthenticationKey
        {
            set { m_AuthenticationKey = value; }
            get { return m_AuthenticationKey; }
        }
        #endregion

    }
}
