/*
 * Carries the parameters of a certificate registration request: the registration target, nested
 * certificate details, a start date, protocol and S/MIME settings, a set of string options, a file
 * name with its signed form, and the file stream itself. The class adds typed wrappers over the
 * base XML serialization, a Clone that rebuilds all seventeen values and an Equals overload that
 * compares the same seventeen in declaration order. Strings are shared, the four nested objects
 * are cloned through their own Clone when present, and the stream is shared by reference, so a
 * clone and its original read from one Stream.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateDetailNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS
{
    /// <summary>
    /// ReqSetCertificateクラス
    /// </summary>
    public class ReqSetCertificate : CommonLibrary.IF.DataModelsBase
    {
        #region プロパティ

        /// <summary>
        /// 証明書登録対象
        /// </summary>
        public String CertificationSettingType
        {
            set { m_CertificationSettingType = value; }
            get { return m_CertificationSettingType; }
        }

        /// <summary>
        /// 証明書詳細情報
        /// </summary>
        public CertificateDetail CertificateDetail
        {
            set { m_CertificateDetail = value; }
            get { return m_CertificateDetail; }
        }

        /// <summary>
        /// 証明書開始日
        /// </summary>
        public Date StartDate
        {
            // Date is a nested object; Clone calls its Clone and Equals calls its Equals instead
            // of copying or comparing the reference directly.
            set { m_StartDate = value; }
            get { return m_StartDate; }
        }

        /// <summary>
        /// 証明書有効期間
        /// </summary>
        public String ValidityPeriod
        {
            // This is a text value, not the ValidityPeriod class of the ResGetRemoteSetupNS
            // namespace, and it is copied and compared as a plain string.
            set { m_ValidityPeriod = value; }
            get { return m_ValidityPeriod; }
        }

        /// <summary>
        /// 暗号強度
        /// </summary>
        public String EncryptionStrengthType
        {
            set { m_EncryptionStrengthType = value; }
            get { return m_EncryptionStrengthType; }
        }

        /// <summary>
        /// セキュリティーモード
        /// </summary>
        public String SecurityModeType
        {
            set { m_SecurityModeType = value; }
            get { return m_SecurityModeType; }
        }

        /// <summary>
        /// 証明書ＩＤ
        /// </summary>
        public String CertificateID
        {
            set { m_CertificateID = value; }
            get { return m_CertificateID; }
        }

        /// <summary>
        /// 鍵暗号種別
        /// </summary>
        public String EncryptionKeyType
        {
            set { m_EncryptionKeyType = value; }
            get { return m_EncryptionKeyType; }
        }

        /// <summary>
        /// 証明書種別
        /// </summary>
        public String CertificateType
        {
            set { m_CertificateType = value; }
            get { return m_CertificateType; }
        }

        /// <summary>
        /// インストール可否
        /// </summary>
        public String ExternalCertificateType
        {
            set { m_ExternalCertificateType = value; }
            get { return m_ExternalCertificateType; }
        }

        /// <summary>
        /// パスワード
        /// (IEEE2600-2010対応)
        /// </summary>
        public String Password
        {
            // Kept as a plain string in memory; Clone carries it to the new instance and Equals
            // compares it like any other string field.
            set { m_Password = value; }
            get { return m_Password; }
        }

        /// <summary>
        /// プロトコル暗号設定
        /// </summary>
        public ProtocolSetting ProtocolSetting
        {
            set { m_ProtocolSetting = value; }
            get { return m_ProtocolSetting; }
        }

        /// <summary>
        /// S/MIME暗号設定
        /// </summary>
        public SmimeSetting SmimeSetting
        {
            set { m_SmimeSetting = value; }
            get { return m_SmimeSetting; }
        }

        /// <summary>
        /// 証明書作成者ID
        /// (IEEE2600-2010対応)
        /// </summary>
        public String CertificateCreateID
        {
            set { m_CertificateCreateID = value; }
            get { return m_CertificateCreateID; }
        }
        /// <summary>
        /// ファイル名
        /// </summary>
        public String FileName
        {
            set { m_FileName = value; }
            get { return m_FileName; }
        }

        /// <summary>
        /// ファイルIDとシステム時刻の文字列をハッシュアルゴリズムを使用して暗号化した値
        /// </summary>
        public String theSignedForm
        {
            // Stored exactly as given; nothing in this class computes or checks it, and it is
            // copied and compared like the other strings.
            set { m_theSignedForm = value; }
            get { return m_theSignedForm; }
        }

        /// <summary>
        /// ファイルストリーム
        /// </summary>
        [XmlIgnore]
        public Stream FileStream
        {
            // XmlIgnore makes XmlSerializer skip this property, so the stream is never part of the
            // XML text and exists only on the object itself.
            set { m_FileStream = value; }
            get { return m_FileStream; }
        }


        #endregion /プロパティ

        #region メンバ変数

        /// <summary>
        /// 証明書登録対象
        /// </summary>
        private String		m_CertificationSettingType;

        /// <summary>
        /// 証明書詳細情報
        /// </summary>
        private CertificateDetail	m_CertificateDetail;

        /// <summary>
        /// 証明書開始日
        /// </summary>
        private Date		m_StartDate;

        /// <summary>
        /// 証明書有効期間
        /// </summary>
        private String		m_ValidityPeriod;

        /// <summary>
        /// 暗号強度
        /// </summary>
        private String		m_EncryptionStrengthType;

        /// <summary>
        /// セキュリティーモード
        /// </summary>
        private String		m_SecurityModeType;

        /// <summary>
        /// 証明書ＩＤ
        /// </summary>
        private String		m_CertificateID;

        /// <summary>
        /// 鍵暗号種別
        /// </summary>
        private String		m_EncryptionKeyType;

        /// <summary>
        /// 証明書種別
        /// </summary>
        private String		m_CertificateType;

        /// <summary>
        /// インストール可否
        /// </summary>
        private String		m_ExternalCertificateType;

        /// <summary>
        /// パスワード
        /// (IEEE2600-2010対応)
        /// </summary>
        private String		m_Password;

        /// <summary>
        /// プロトコル暗号設定
        /// </summary>
        private ProtocolSetting	m_ProtocolSetting;

        /// <summary>
        /// S/MIME暗号設定
        /// </summary>
        private SmimeSetting	m_SmimeSetting;

        /// <summary>
        /// 証明書作成者ID
        /// (IEEE2600-2010対応)
        /// </summary>
        private String		m_CertificateCreateID;

        /// <summary>
        /// ファイル名
        /// </summary>
        private String		m_FileName;

        /// <summary>
        /// ファイルIDとシステム時刻の文字列をハッシュアルゴリズムを使用して暗号化した値
        /// </summary>
        private String		m_theSignedForm;

        /// <summary>
        /// ファイルストリーム
        /// </summary>
        private Stream		m_FileStream;

        #endregion /メンバ変数

        #region メソッド

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqSetCertificate()
            : base()
        {
            // Only the four nested object fields are reset here; the string and Stream fields are
            // already null by default. Null marks an absent part, which Clone skips and Equals
            // treats as matching only another null.
            m_CertificateDetail			= null;
            m_StartDate				= null;
            m_ProtocolSetting		= null;
            m_SmimeSetting			= null;
        }

        #endregion /コンストラクタ

            /// <summary>
            /// XMLシリアライザ
            /// </summary>
            /// <returns></returns>
        public string XmlSerialize()
        {
            // Returns whatever the base class produces for this instance; this class adds no
            // serialization logic of its own.
            return base.XmlSerialize();
        }


        /// <summary>
        /// XMLデシリアライザ
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public ReqSetCertificate XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns some other type, and a null
            // from the base stays null.
            return (ReqSetCertificate)base.XmlDeserialize(s);
        }

        #endregion /メソッド

        #region オーバーライドメソッド

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public ReqSetCertificate Clone()
        {
            ReqSetCertificate obj = new ReqSetCertificate();

            // Strings are assigned straight across; because they are immutable, sharing them
            // between original and copy cannot let one change the other.
            obj.CertificationSettingType = this.m_CertificationSettingType;

            if (this.m_CertificateDetail != null)
            {
                // CertificateDetail is cloned through its own Clone only when present; if it is
                // null the copy keeps the null set by its constructor, so no call is made on a
                // null reference.
                obj.CertificateDetail	= this.m_CertificateDetail.Clone();
            }

            if (this.m_StartDate != null)
            {
                // StartDate follows the same rule: cloned through Date.Clone when present, left
                // null otherwise.
                obj.StartDate			= this.m_StartDate.Clone();
            }

            // Because this ValidityPeriod is a string, a plain assignment is enough.
            obj.ValidityPeriod = this.m_ValidityPeriod;

            obj.EncryptionStrengthType = this.m_EncryptionStrengthType;

            obj.SecurityModeType = this.m_SecurityModeType;

            obj.CertificateID = this.m_CertificateID;

            obj.EncryptionKeyType = this.m_EncryptionKeyType;

            obj.CertificateType = this.m_CertificateType;

            obj.ExternalCertificateType = this.m_ExternalCertificateType;

            // The password string is carried over unchanged, so the clone holds the same text.
            obj.Password = this.m_Password;

            if (this.m_ProtocolSetting != null)
            {
                // ProtocolSetting and SmimeSetting are the remaining nested objects and, as with
                // CertificateDetail, are cloned only when non-null.
                obj.ProtocolSetting = this.m_ProtocolSetting.Clone();
            }

            if (this.m_SmimeSetting != null)
            {
                obj.SmimeSetting		= this.m_SmimeSetting.Clone();
            }

            obj.CertificateCreateID = this.m_CertificateCreateID;

            obj.FileName = this.m_FileName;

            obj.theSignedForm = this.m_theSignedForm;

            // The stream is assigned by reference, not cloned, so both instances hold one Stream;
            // reading, seeking or disposing through either one affects the other.
            obj.FileStream = this.m_FileStream;


            // All seventeen values have now been carried over, in the same order Equals later
            // checks them.
            return obj;
        }

        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true:同じ/false:異なる</returns>
        public bool Equals(ReqSetCertificate obj)
        {
            // 引数がnull
            if (obj == null)
            {
                // This is an overload for the concrete type, not an override of Object.Equals, so
                // calls through an object reference and hash-based collections do not use it; a
                // null argument is never equal.
                return false;
            }
            // m_CertificationSettingTypeがnullの場合
            if ((this.m_CertificationSettingType == null) &&
                (obj.CertificationSettingType != null))
            {
                // Every field follows one rule: this null and other non-null is unequal, this
                // non-null and other null is unequal, both non-null defers to Equals on the
                // other's value, and both null falls through to the next field.
                return false;
            }
            // m_CertificationSettingTypeがnotnullの場合
            if (this.m_CertificationSettingType != null)
            {
                // nullの判定
                if (obj.CertificationSettingType == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.CertificationSettingType.Equals(
                            this.m_CertificationSettingType))
                {
                    // String.Equals with a string argument is ordinal and case sensitive, so
                    // values that differ only in case, such as "A" against "a", make the requests
                    // unequal.
                    return false;
                }
            }
            // m_CertificateDetailがnullの場合
            if ((this.m_CertificateDetail == null) &&
                (obj.CertificateDetail != null))
            {
                return false;
            }
            // m_CertificateDetailがnotnullの場合
            if (this.m_CertificateDetail != null)
            {
                // nullの判定
                if (obj.CertificateDetail == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.CertificateDetail.Equals(this.m_CertificateDetail))
                {
                    // Nested objects are compared by calling their own Equals on the argument's
                    // value, passing this instance's value as the parameter.
                    return false;
                }
            }
            // m_StartDateがnullの場合
            if ((this.m_StartDate == null) &&
                (obj.StartDate != null))
            {
                return false;
            }
            // m_StartDateがnotnullの場合
            if (this.m_StartDate != null)
            {
                // nullの判定
                if (obj.StartDate == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.StartDate.Equals(this.m_StartDate))
                {
                    // The result depends on how Date defines equality, because two distinct Date
                    // objects are handed to Date.Equals rather than compared by reference here.
                    return false;
                }
            }
            // m_ValidityPeriodがnullの場合
            if ((this.m_ValidityPeriod == null) &&
                (obj.ValidityPeriod != null))
            {
                return false;
            }
            // m_ValidityPeriodがnotnullの場合
            if (this.m_ValidityPeriod != null)
            {
                // nullの判定
                if (obj.ValidityPeriod == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.ValidityPeriod.Equals(
                            this.m_ValidityPeriod))
                {
                    // ValidityPeriod is compared as text, so "1" and "01" count as different
                    // values.
                    return false;
                }
            }
            // m_EncryptionStrengthTypeがnullの場合
            if ((this.m_EncryptionStrengthType == null) &&
                (obj.EncryptionStrengthType != null))
            {
                return false;
            }
            // m_EncryptionStrengthTypeがnotnullの場合
            if (this.m_EncryptionStrengthType != null)
            {
                // nullの判定
                if (obj.EncryptionStrengthType == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.EncryptionStrengthType.Equals(
                            this.m_EncryptionStrengthType))
                {
                    return false;
                }
            }
            // m_SecurityModeTypeがnullの場合
            if ((this.m_SecurityModeType == null) &&
                (obj.SecurityModeType != null))
            {
                return false;
            }
            // m_SecurityModeTypeがnotnullの場合
            if (this.m_SecurityModeType != null)
            {
                // nullの判定
                if (obj.SecurityModeType == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.SecurityModeType.Equals(
                            this.m_SecurityModeType))
                {
                    return false;
                }
            }
            // m_CertificateIDがnullの場合
            if ((this.m_CertificateID == null) &&
                (obj.CertificateID != null))
            {
                return false;
            }
            // m_CertificateIDがnotnullの場合
            if (this.m_CertificateID != null)
            {
                // nullの判定
                if (obj.CertificateID == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.CertificateID.Equals(
                            this.m_CertificateID))
                {
                    // The method returns at the first differing field; for two requests that
                    // differ in both CertificateID and FileName, the FileName check is never
                    // reached.
                    return false;
                }
            }
            // m_EncryptionKeyTypeがnullの場合
            if ((this.m_EncryptionKeyType == null) &&
                (obj.EncryptionKeyType != null))
            {
                return false;
            }
            // m_EncryptionKeyTypeがnotnullの場合
            if (this.m_EncryptionKeyType != null)
            {
                // nullの判定
                if (obj.EncryptionKeyType == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.EncryptionKeyType.Equals(
                            this.m_EncryptionKeyType))
                {
                    return false;
                }
            }
            // m_CertificateTypeがnullの場合
            if ((this.m_CertificateType == null) &&
                (obj.CertificateType != null))
            {
                return false;
            }
            // m_CertificateTypeがnotnullの場合
            if (this.m_CertificateType != null)
            {
                // nullの判定
                if (obj.CertificateType == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.CertificateType.Equals(
                            this.m_CertificateType))
                {
                    return false;
                }
            }
            // m_ExternalCertificateTypeがnullの場合
            if ((this.m_ExternalCertificateType == null) &&
                (obj.ExternalCertificateType != null))
            {
                return false;
            }
            // m_ExternalCertificateTypeがnotnullの場合
            if (this.m_ExternalCertificateType != null)
            {
                // nullの判定
                if (obj.ExternalCertificateType == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.ExternalCertificateType.Equals(
                            this.m_ExternalCertificateType))
                {
                    return false;
                }
            }
            // m_Passwordがnullの場合
            if ((this.m_Password == null) &&
                (obj.Password != null))
            {
                return false;
            }
            // m_Passwordがnotnullの場合
            if (this.m_Password != null)
            {
                // nullの判定
                if (obj.Password == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.Password.Equals(
                            this.m_Password))
                {
                    // The password takes part in equality like any other string, so two requests
                    // that differ only by password are unequal.
                    return false;
                }
            }
            // m_ProtocolSettingがnullの場合
            if ((this.m_ProtocolSetting == null) &&
                (obj.ProtocolSetting != null))
            {
                return false;
            }
            // m_ProtocolSettingがnotnullの場合
            if (this.m_ProtocolSetting != null)
            {
                // nullの判定
                if (obj.ProtocolSetting == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.ProtocolSetting.Equals(
                            this.m_ProtocolSetting))
                {
                    // ProtocolSetting equality is whatever ProtocolSetting.Equals decides for the
                    // two nested objects.
                    return false;
                }
            }
            // m_SmimeSettingがnullの場合
            if ((this.m_SmimeSetting == null) &&
                (obj.SmimeSetting != null))
            {
                return false;
            }
            // m_SmimeSettingがnotnullの場合
            if (this.m_SmimeSetting != null)
            {
                // nullの判定
                if (obj.SmimeSetting == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.SmimeSetting.Equals(this.m_SmimeSetting))
                {
                    // SmimeSetting is compared the same way, through its own Equals on the
                    // argument's value.
                    return false;
                }
            }
            // m_CertificateCreateIDがnullの場合
            if ((this.m_CertificateCreateID == null) &&
                (obj.CertificateCreateID != null))
            {
                return false;
            }
            // m_CertificateCreateIDがnotnullの場合
            if (this.m_CertificateCreateID != null)
            {
                // nullの判定
                if (obj.CertificateCreateID == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.CertificateCreateID.Equals(
                                this.m_CertificateCreateID))
                {
                    return false;
                }
            }
            // m_FileNameがnullの場合
            if ((this.m_FileName == null) &&
                (obj.FileName != null))
            {
                return false;
            }
            // m_FileNameがnotnullの場合
            if (this.m_FileName != null)
            {
                // nullの判定
                if (obj.FileName == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.FileName.Equals(
                        this.m_FileName))
                {
                    // FileName comparison is also ordinal, so "cert.pem" and "CERT.PEM" differ
                    // even on a file system that ignores case.
                    return false;
                }
            }
            // m_theSignedFormがnullの場合
            if ((this.m_theSignedForm == null) &&
                (obj.theSignedForm != null))
            {
                return false;
            }
            // m_theSignedFormがnotnullの場合
            if (this.m_theSignedForm != null)
            {
                // nullの判定
                if (obj.theSignedForm == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.theSignedForm.Equals(
                        this.m_theSignedForm))
                {
                    // theSignedForm is compared as plain text, after FileName and before the
                    // stream.
                    return false;
                }
            }
            // m_FileStreamがnullの場合
            if ((this.m_FileStream == null) &&
                (obj.FileStream != null))
            {
                return false;
            }
            // m_FileStreamがnotnullの場合
            if (this.m_FileStream != null)
            {
                // nullの判定
                if (obj.FileStream == null)
                {
                    return false;
                }
                // 値の比較
                if (! obj.FileStream.Equals(this.m_FileStream))
                {
                    // Stream does not override Equals, so unless a derived stream type does, this
                    // is reference identity: two requests match here only when they hold the same
                    // Stream object, as a Clone does, never because two streams have the same
                    // content.
                    return false;
                }
            }

            // All seventeen fields passed; an instance compared with its own Clone ends here
            // whenever each nested type's Clone and Equals agree with each other.
            return true;
        }

        #endregion /オーバーライドメソッド
    }
}
