/*
 * Describes how to reach an SNMP agent: version, IP address, port, timeout in milliseconds and
 * retry count, with a v2c subclass that adds a community name. The five-argument constructor
 * validates its inputs, and the two-argument constructor funnels into it with the class defaults.
 * The parameterless constructors and the property setters store values without those checks. The
 * subclass fixes the version to V2c in each of its constructors and rejects a null community name
 * both in its constructors and in its setter.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MIB
{
    #region SnmpSettingクラス
    /// <summary>
    /// SNMPバージョンの設定（スーパークラス）
    /// </summary>
    public class SnmpSetting : CommonLibrary.IF.DataModelsBase
    {
        #region 定数

        /// <summary>
        /// デフォルトポート
        /// </summary>
        public const int DEFAULT_PORT = 161;

        /// <summary>
        /// デフォルトリトライ回数
        /// </summary>
        public const int DEFAULT_RETRY_CNT = 3;

        /// <summary>
        /// デフォルトタイムアウト（ミリ秒単位）
        /// </summary>
        public const int DEFAULT_TIMEOUT = 3000;
        #endregion /定数

        #region メソッド

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SnmpSetting()
            : base()
        {
            // 処理なし
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ver">バージョン</param>
        /// <param name="ipAddress">IPアドレス</param>
        public SnmpSetting(SnmpVersion ver, string ipAddress)
            : this(ver, ipAddress, 
                    DEFAULT_PORT, DEFAULT_TIMEOUT, DEFAULT_RETRY_CNT)
        {
            // 処理なし
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ver">バージョン</param>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="port">ポート番号</param>
        /// <param name="timeout">タイムアウト時間（ミリ秒単位）</param>
        /// <param name="retryCnt">リトライ回数</param>
        public SnmpSetting(SnmpVersion ver, string ipAddress, int port, 
                            int timeout, int retryCnt)
            : base()
        {
            // Null and the empty string are rejected, but a whitespace-only address such as " "
            // passes; the address format is not checked.
            if (ipAddress == null || ipAddress == "")
            {
                throw new System.ArgumentException("ipAddress is null or empty.");
            }

            // The range is inclusive: 0 and 65535 are accepted, while -1 and 65536 throw.
            if (port < 0 || port > 65535)
            {
                throw new System.ArgumentException("port is out of range.");
            }

            // Zero is allowed, so a timeout of 0 ms passes validation.
            if (timeout < 0)
            {
                throw new System.ArgumentException("timeout is out of range.");
            }

            // Zero retries is allowed; only negative counts throw.
            if (retryCnt < 0)
            {
                throw new System.ArgumentException("retryCnt is out of range.");
            }

            // Fields are written only after all four checks pass. The checks run in the order
            // address, port, timeout, retries, so with several bad arguments the first failing one
            // decides the exception message. The version is not checked.
            m_Version = ver;
            m_IpAddress = ipAddress;
            m_Port = port;
            m_Timeout = timeout;
            m_RetryCnt = retryCnt;
        }

        #endregion /コンストラクタ

        /// <summary>
        /// XMLシリアライザ
        /// </summary>
        /// <returns></returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }


        /// <summary>
        /// XMLデシリアライザ
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public SnmpSetting XmlDeserialize(string s)
        {
            // The explicit cast throws InvalidCastException if the base returns another type, and
            // passes a null result through as null.
            return (SnmpSetting)base.XmlDeserialize(s);
        }

        #endregion /メソッド

        #region プロパティ

        /// <summary>
        /// MFPのSNMPバージョン
        /// </summary>
        public SnmpVersion Version
        {
            set { m_Version = value; }
            get { return m_Version; }
        }

        /// <summary>
        /// MFPのSNMPが動作しているIPアドレス
        /// </summary>
        public string IPAddress
        {
            // Unlike the constructor, this setter does no validation, so a null or empty address
            // can be stored this way.
            set { m_IpAddress = value; }
            get { return m_IpAddress; }
        }

        /// <summary>
        /// SNMPで使用するポート番号
        /// </summary>
        public int Port
        {
            // No range check here either; a value outside 0 to 65535 set through this property is
            // kept as given.
            set { m_Port = value; }
            get { return m_Port; }
        }

        /// <summary>
        /// タイムアウト時間（ミリ秒単位）
        /// </summary>
        public int TimeoutMillisecond
        {
            set { m_Timeout = value; }
            get { return m_Timeout; }
        }

        /// <summary>
        /// タイムアウト時間（マイクロ秒単位で取得）
        /// </summary>
        public int TimeoutMicrosecond
        {
            // Derived from the millisecond value on every read; the default 3000 ms gives
            // 3,000,000. Values above 2,147,483 ms overflow int when multiplied, wrapping to a
            // wrong value in an unchecked context and throwing OverflowException in a checked one.
            get { return m_Timeout * 1000; }
        }

        /// <summary>
        /// タイムアウト時のリトライ回数
        /// </summary>
        public int RetryCnt
        {
            set { m_RetryCnt = value; }
            get { return m_RetryCnt; }
        }

        #endregion /プロパティ

        #region メンバ変数

        /// <summary>
        /// MFPのSNMPのバージョン
        /// </summary>
        protected SnmpVersion m_Version;

        /// <summary>
        /// MFPのSNMP機能のIPアドレス
        /// </summary>
        protected string m_IpAddress;

        /// <summary>
        /// ポート番号
        /// </summary>
        protected int m_Port;

        /// <summary>
        /// タイムアウト時間（ミリ秒単位）
        /// </summary>
        protected int m_Timeout;

        /// <summary>
        /// リトライ回数
        /// </summary>
        protected int m_RetryCnt;

        #endregion /メンバ変数

    }
    #endregion /SnmpSettingクラス

    #region SnmpV2cSettingクラス
    /// <summary>
    /// SNMPバージョンの設定（v2c）
    /// </summary>
    public class SnmpV2cSetting : SnmpSetting
    {
        #region メソッド

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SnmpV2cSetting()
            : base()
        {
            // The base parameterless constructor leaves every field at its default, so only the
            // version is fixed here: the address and community name stay null, and port, timeout
            // and retry count stay 0.
            m_Version = SnmpVersion.V2c;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="communityName">コミュニティ名</param>
        public SnmpV2cSetting(string ipAddress, string communityName)
            : base(SnmpVersion.V2c, ipAddress)
        {
            // Runs after the base constructor has validated the address with the defaults 161,
            // 3000 and 3, so a null address throws before the community name is examined. An empty
            // community name is accepted; only null is rejected.
            if (communityName == null)
            {
                throw new System.ArgumentException("communityName is null.");
            }

            m_CommunityName = communityName;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="port">ポート番号</param>
        /// <param name="timeout">タイムアウト時間（ミリ秒単位）</param>
        /// <param name="retryCnt">リトライ回数</param>
        /// <param name="communityName">コミュニティ名</param>
        public SnmpV2cSetting(string ipAddress, int port,
                                int timeout, int retryCnt,
                                string communityName)
            : base(SnmpVersion.V2c, ipAddress, port, timeout, retryCnt)
        {
            // The same null-only check, made after the five-argument base constructor has
            // validated address, port, timeout and retries.
            if (communityName == null)
            {
                throw new System.ArgumentException("communityName is null.");
            }

            m_CommunityName = communityName;
        }
        #endregion /コンストラクタ

        #endregion /メソッド

        #region プロパティ

        /// <summary>
        /// コミュニティ名
        /// </summary>
        public string CommunityName
        {
            set 
            {
                // The setter refuses null, but the parameterless constructor leaves the field
                // null, so reading CommunityName on such an instance can still return null.
                if (value == null)
                {
                    throw new System.ArgumentException("CommunityName is null.");
                }
                m_CommunityName = value;
            }
            get { return m_CommunityName; }
        }

        #endregion /プロパティ

        #region メンバ変数

        /// <summary>
        /// コミュニティ名
        /// </summary>
        private string m_CommunityName;

        #endregion /メンバ変数
    }
    #endregion /SnmpV2cSettingクラス
}
