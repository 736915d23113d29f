/*
 * Holds four TCP socket options, Enable, UseSsl, PortNo and SslPortNo, all as strings, so port
 * numbers are kept as text with no range or format check here. Clone copies all four into a new
 * instance. Equals compares them in declaration order and returns false at the first mismatch.
 * Because ports are compared as strings, "80" and "080" count as different values even though they
 * parse to the same number.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpSocketSettingNS
{
    public class TcpSocketSetting
    {
        /// <summary>
        /// Enableを取得または設定する
        /// </summary>
        public String Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// UseSslを取得または設定する
        /// </summary>
        public String UseSsl
        {
            get { return this.m_UseSsl; }
            set { this.m_UseSsl = value; }
        }

        /// <summary>
        /// PortNoを取得または設定する
        /// </summary>
        public String PortNo
        {
            // No parsing happens on get or set, so any string, including null or empty, is stored
            // as given.
            get { return this.m_PortNo; }
            set { this.m_PortNo = value; }
        }

        /// <summary>
        /// SslPortNoを取得または設定する
        /// </summary>
        public String SslPortNo
        {
            get { return this.m_SslPortNo; }
            set { this.m_SslPortNo = value; }
        }

        /// <summary>
        /// Enableを取得または設定するフィールド
        /// </summary>
        private String m_Enable;

        /// <summary>
        /// UseSslを取得または設定するフィールド
        /// </summary>
        private String m_UseSsl;

        /// <summary>
        /// PortNoを取得または設定するフィールド
        /// </summary>
        private String m_PortNo;

        /// <summary>
        /// SslPortNoを取得または設定するフィールド
        /// </summary>
        private String m_SslPortNo;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public TcpSocketSetting()
        {
        }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public TcpSocketSetting Clone()
        {
            // Each property of the new instance is set through its setter. A field added to the
            // class later needs its own line here, or the clone leaves that field null.
            TcpSocketSetting cloneObj = new TcpSocketSetting();
            cloneObj.Enable = this.m_Enable;
            cloneObj.UseSsl = this.m_UseSsl;
            cloneObj.PortNo = this.m_PortNo;
            cloneObj.SslPortNo = this.m_SslPortNo;
            return cloneObj;
        }

        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：オブジェクト等しい　false：オブジェクト等しくない</returns>
        public bool Equals(TcpSocketSetting obj)
        {
            // Returns false for a null argument. Otherwise each of the four fields must be null on
            // both sides, or non-null on both sides and ordinally equal.
            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null ||
                   this.m_Enable != null && obj.Enable == null) return false;
                if (this.m_Enable != null && obj.Enable != null)
                {
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
                if (this.m_UseSsl == null && obj.UseSsl != null ||
                   this.m_UseSsl != null && obj.UseSsl == null) return false;
                if (this.m_UseSsl != null && obj.UseSsl != null)
                {
                    if (!obj.UseSsl.Equals(this.m_UseSsl)) return false;
                }
                if (this.m_PortNo == null && obj.PortNo != null ||
                   this.m_PortNo != null && obj.PortNo == null) return false;
                if (this.m_PortNo != null && obj.PortNo != null)
                {
                    // Example: PortNo "8080" on both sides passes this check. "8080" against null
                    // has already returned false at the null test above, before Equals is reached.
                    if (!obj.PortNo.Equals(this.m_PortNo)) return false;
                }
                if (this.m_SslPortNo == null && obj.SslPortNo != null ||
                   this.m_SslPortNo != null && obj.SslPortNo == null) return false;
                if (this.m_SslPortNo != null && obj.SslPortNo != null)
                {
                    if (!obj.SslPortNo.Equals(this.m_SslPortNo)) return false;
                }
                // Reached only when all four fields passed, including the case where every field
                // is null on both sides.
                return true;
            }

            return false;
        }
    }
}
