using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    #region 構造体
    /// <summary>
    /// オンラインハードウェアキーボードのポップアップ音良否
    /// </summary>
    public class SoundSetting
    {
        /// <summary>
        /// The value is kept as raw text. Nothing here parses or checks it, so whatever string the
        /// device or caller sets is stored, copied and compared exactly as given.
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SoundSetting()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>SoundSettingインスタンス</returns>
        public SoundSetting Clone()
        {
            // Clone shares the string reference with the copy. Strings are immutable, so setting
            // Enable on either object later never affects the other.
            SoundSetting cloneObj = new SoundSetting();
            cloneObj.Enable = m_Enable;
            return cloneObj;
        }

        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元SoundSettingインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(SoundSetting obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Because && binds tighter than ||, this reads as "exactly one side is null". Two
                // nulls fall through as a match, while a null against any value, even an empty
                // string, is a difference.
                if (this.m_Enable == null
                    && obj.Enable != null
                    || this.m_Enable != null
                    && obj.Enable == null)
                {
                    return false;
                }
                // Both sides hold text here, and string.Equals(string) compares ordinally and
                // case-sensitively, so "ON" and "On" count as different settings.
                if (this.m_Enable != null
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                // This method overloads Object.Equals rather than overriding it. Calls through
                // object, the == operator and default collection comparers still compare
                // references.
                return true;
            }
            // A null argument is never equal, even when every field of this instance is null.
            return false;
        }

        /// <summary>
        /// Enable
        /// 有効/無効設定
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

    }

    /// <summary>
    /// 日時設定
    /// </summary>
    public class DateTimeSetting
    {
        /// <summary>
        /// Each part of the date and time is a separate string with no range or calendar check. A
        /// month of "2" and a month of "02" are stored as given and compare as different.
        /// </summary>
        private string m_Year;
        private string m_Month;
        private string m_Day;
        private string m_Hour;
        private string m_Minute;
        private TimeZone m_TimeZone;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DateTimeSetting()
        {
            // The time zone starts null. Clone and Equals both accept that as a normal state
            // rather than an error.
            m_TimeZone = null;
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>DateTimeSettingインスタンス</returns>
        public DateTimeSetting Clone()
        {
            // The five string parts are shared with the copy, which immutability makes harmless.
            // Only the time zone object goes through its own Clone.
            DateTimeSetting cloneObj = new DateTimeSetting();
            cloneObj.Year = m_Year;
            cloneObj.Month = m_Month;
            cloneObj.Day = m_Day;
            cloneObj.Hour = m_Hour;
            cloneObj.Minute = m_Minute;
            // A source with no time zone leaves the copy's time zone null instead of calling Clone
            // on null.
            if (m_TimeZone != null)
            {
                cloneObj.TimeZone = m_TimeZone.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元DateTimeSettingインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(DateTimeSetting obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Fields are checked in declaration order, and the first difference returns false,
                // so later fields are not examined.
                if (this.m_Year == null
                    && obj.Year != null
                    || this.m_Year != null
                    && obj.Year == null)
                {
                    return false;
                }
                if (this.m_Year != null
                    && obj.Year != null
                    && !obj.Year.Equals(this.m_Year))
                {
                    return false;
                }

                if (this.m_Month == null
                    && obj.Month != null
                    || this.m_Month != null
                    && obj.Month == null)
                {
                    return false;
                }
                if (this.m_Month != null
                    && obj.Month != null
                    && !obj.Month.Equals(this.m_Month))
                {
                    return false;
                }

                if (this.m_Day == null
                    && obj.Day != null
                    || this.m_Day != null
                    && obj.Day == null)
                {
                    return false;
                }
                if (this.m_Day != null
                    && obj.Day != null
                    && !obj.Day.Equals(this.m_Day))
                {
                    return false;
                }

                if (this.m_Hour == null
                    && obj.Hour != null
                    || this.m_Hour != null
                    && obj.Hour == null)
                {
                    return false;
                }
                if (this.m_Hour != null
                    && obj.Hour != null
                    && !obj.Hour.Equals(this.m_Hour))
                {
                    return false;
                }

                if (this.m_Minute == null
                    && obj.Minute != null
                    || this.m_Minute != null
                    && obj.Minute == null)
                {
                    return false;
                }
                if (this.m_Minute != null
                    && obj.Minute != null
                    && !obj.Minute.Equals(this.m_Minute))
                {
                    return false;
                }

                // A null time zone matches only another null. A set time zone is compared by its
                // own Equals, called on the argument's instance with this one passed in.
                if (this.m_TimeZone == null
                    && obj.TimeZone != null
                    || this.m_TimeZone != null
                    && obj.TimeZone == null)
                {
                    return false;
                }
                if (this.m_TimeZone != null
                    && obj.TimeZone != null
                    && !obj.TimeZone.Equals(this.m_TimeZone))
                {
                    return false;
                }

                // Reached only when all six fields match, each either null on both sides or equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Year
        /// 年	
        /// </summary>
        public string Year
        {
            get { return m_Year; }
            set { m_Year = value; }
        }

        /// <summary>
        /// Month
        /// 月
        /// </summary>
        public string Month
        {
            get { return m_Month; }
            set { m_Month = value; }
        }

        /// <summary>
        /// Day
        /// 日
        /// </summary>
        public string Day
        {
            get { return m_Day; }
            set { m_Day = value; }
        }

        /// <summary>
        /// Hour
        /// 時
        /// </summary>
        public string Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        /// <summary>
        /// Minute
        /// 分
        /// </summary>
        public string Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }

        /// <summary>
        /// TimeZone
        /// タイムゾーン
        /// </summary>
        public TimeZone TimeZone
        {
            get { return m_TimeZone; }
            set { m_TimeZone = value; }
        }

    }

    /// <summary>
    /// 証明書の取込み制限
    /// </summary>
    public class CertificateRegistrationLimit
    {
        /// <summary>
        /// Both limits are plain strings. Equals needs both to match, with null matching only null.
        /// </summary>
        private string m_DeviceCertificate;
        private string m_ExternalCertificate;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CertificateRegistrationLimit()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>CertificateRegistrationLimitインスタンス</returns>
        public CertificateRegistrationLimit Clone()
        {
            // Both fields are immutable strings, so assigning them is enough for an independent
            // copy.
            CertificateRegistrationLimit cloneObj = new CertificateRegistrationLimit();
            cloneObj.DeviceCertificate = m_DeviceCertificate;
            cloneObj.ExternalCertificate = m_ExternalCertificate;
            return cloneObj;
        }

        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元CertificateRegistrationLimitインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(CertificateRegistrationLimit obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                if (this.m_DeviceCertificate == null
                    && obj.DeviceCertificate != null
                    || this.m_DeviceCertificate != null
                    && obj.DeviceCertificate == null)
                {
                    return false;
                }
                if (this.m_DeviceCertificate != null
                    && obj.DeviceCertificate != null
                    && !obj.DeviceCertificate.Equals(this.m_DeviceCertificate))
                {
                    return false;
                }

                if (this.m_ExternalCertificate == null
                    && obj.ExternalCertificate != null
                    || this.m_ExternalCertificate != null
                    && obj.ExternalCertificate == null)
                {
                    return false;
                }
                if (this.m_ExternalCertificate != null
                    && obj.ExternalCertificate != null
                    && !obj.ExternalCertificate.Equals(this.m_ExternalCertificate))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// DeviceCertificate
        /// 本体証明書	
        /// </summary>
        public string DeviceCertificate
        {
            get { return m_DeviceCertificate; }
            set { m_DeviceCertificate = value; }
        }

        /// <summary>
        /// ExternalCertificate
        /// 中間者、ルート認証局、検証局などのその他の証明書
        /// </summary>
        public string ExternalCertificate
        {
            get { return m_ExternalCertificate; }
            set { m_ExternalCertificate = value; }
        }

    }

    /// <summary>
    /// Touch and Go 認証印刷設定
    /// </summary>
    public class AuthenticationPrintSetting
    {
        /// <summary>
        /// Five independent strings with no cross-field rule enforced here. A field added later
        /// must also be added to Clone and Equals, or copies will drop it and unequal objects will
        /// compare equal.
        /// </summary>
        private string m_TouchAndPrint;
        private string m_PublicUserJob;
        private string m_PrintAction;
        private string m_TransitToBasicScreenAfterAuthAndPrint;
        private string m_AuthenticationPrintDefaultSetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthenticationPrintSetting()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>AuthenticationPrintSettingインスタンス</returns>
        public AuthenticationPrintSetting Clone()
        {
            // Every field is copied through its property, so the copy holds no reference that a
            // setter on the source can change.
            AuthenticationPrintSetting cloneObj = new AuthenticationPrintSetting();
            cloneObj.TouchAndPrint = m_TouchAndPrint;
            cloneObj.PublicUserJob = m_PublicUserJob;
            cloneObj.PrintAction = m_PrintAction;
            cloneObj.TransitToBasicScreenAfterAuthAndPrint = m_TransitToBasicScreenAfterAuthAndPrint;
            cloneObj.AuthenticationPrintDefaultSetting = m_AuthenticationPrintDefaultSetting;
            return cloneObj;
        }

        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元AuthenticationPrintSettingインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(AuthenticationPrintSetting obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Each field gets a null-mismatch check before its value check, so Equals is never
                // called on a null string.
                if (this.m_TouchAndPrint == null
                    && obj.TouchAndPrint != null
                    || this.m_TouchAndPrint != null
                    && obj.TouchAndPrint == null)
                {
                    return false;
                }
                if (this.m_TouchAndPrint != null
                    && obj.TouchAndPrint != null
                    && !obj.TouchAndPrint.Equals(this.m_TouchAndPrint))
                {
                    return false;
                }

                if (this.m_PublicUserJob == null
                    && obj.PublicUserJob != null
                    || this.m_PublicUserJob != null
                    && obj.PublicUserJob == null)
                {
                    return false;
                }
                if (this.m_PublicUserJob != null
                    && obj.PublicUserJob != null
                    && !obj.PublicUserJob.Equals(this.m_PublicUserJob))
                {
                    return false;
                }

                if (this.m_PrintAction == null
                    && obj.PrintAction != null
                    || this.m_PrintAction != null
                    && obj.PrintAction == null)
                {
                    return false;
                }
                if (this.m_PrintAction != null
                    && obj.PrintAction != null
                    && !obj.PrintAction.Equals(this.m_PrintAction))
                {
                    return false;
                }

                if (this.m_TransitToBasicScreenAfterAuthAndPrint == null
                    && obj.TransitToBasicScreenAfterAuthAndPrint != null
                    || this.m_TransitToBasicScreenAfterAuthAndPrint != null
                    && obj.TransitToBasicScreenAfterAuthAndPrint == null)
                {
                    return false;
                }
                if (this.m_TransitToBasicScreenAfterAuthAndPrint != null
                    && obj.TransitToBasicScreenAfterAuthAndPrint != null
                    && !obj.TransitToBasicScreenAfterAuthAndPrint.Equals(this.m_TransitToBasicScreenAfterAuthAndPrint))
                {
                    return false;
                }

                if (this.m_AuthenticationPrintDefaultSetting == null
                    && obj.AuthenticationPrintDefaultSetting != null
                    || this.m_AuthenticationPrintDefaultSetting != null
                    && obj.AuthenticationPrintDefaultSetting == null)
                {
                    return false;
                }
                if (this.m_AuthenticationPrintDefaultSetting != null
                    && obj.AuthenticationPrintDefaultSetting != null
                    && !obj.AuthenticationPrintDefaultSetting.Equals(this.m_AuthenticationPrintDefaultSetting))
                {
                    return false;
                }


                // Reached only when all five fields match.
                return true;
            }
            return false;
        }

        /// <summary>
        /// TouchAndPrint
        /// Touch and Go 初期ボタン押下時に認証しますか？
        /// </summary>
        public string TouchAndPrint
        {
            get { return m_TouchAndPrint; }
            set { m_TouchAndPrint = value; }
        }

        /// <summary>
        /// PublicUserJob
        /// 公共ユーザーの印刷ジョブの印刷
        /// </summary>
        public string PublicUserJob
        {
            get { return m_PublicUserJob; }
            set { m_PublicUserJob = value; }
        }

        /// <summary>
        /// PrintAction
        /// 認証後の印刷の実行
        /// </summary>
        public string PrintAction
        {
            get { return m_PrintAction; }
            set { m_PrintAction = value; }
        }

        /// <summary>
        /// TransitToBasicScreenAfterAuthAndPrint
        /// 認証印刷後に基本画面へ遷移する
        /// </summary>
        public string TransitToBasicScreenAfterAuthAndPrint
        {
            get { return m_TransitToBasicScreenAfterAuthAndPrint; }
            set { m_TransitToBasicScreenAfterAuthAndPrint = value; }
        }

        /// <summary>
        /// AuthenticationPrintDefaultSetting
        /// ジョブの初期値に公共ボックスを含む
        /// </summary>
        public string AuthenticationPrintDefaultSetting
        {
            get { return m_AuthenticationPrintDefaultSetting; }
            set { m_AuthenticationPrintDefaultSetting = value; }
        }

    }
    #endregion 構造体
}
