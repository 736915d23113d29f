/*
 * Holds the fields of a set-certificate request as a data model derived from DataModelsBase. It
 * carries a function version, operator info, certificate detail and start date as nested objects,
 * six string fields and a stream. XmlSerialize and XmlDeserialize hand off to the base class and
 * only narrow the return type. Clone and Equals walk every field in the same order: Clone builds a
 * new instance, clones each nested object that is set, and copies the strings and the stream
 * reference, so the copy and the original share one stream. Equals compares field by field and
 * stops at the first difference, and the stream is marked XmlIgnore, so XmlSerializer leaves it
 * out of the XML.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCertificateNS
{
  /// <summary>
  /// AppReqExtSetCertificateAPIの要求を扱うクラスです。
  /// </summary>
    public class AppReqExtSetCertificate : DataModelsBase
    {
        /// <summary>
        /// APIの機能バージョン番号を意味するFunctionVersionクラスのインスタンスです。
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 操作者情報を意味するOperatorInfoクラスのインスタンスです。
        /// </summary>
        private OperatorInfo m_OperatorInfo;
        /// <summary>
        /// 証明書設定方法の種類を意味するCertificationSettingType情報です。
        /// </summary>
        private string m_CertificationSettingType;
        /// <summary>
        /// 証明書の詳細内容を意味するCertificateDetailクラスのインスタンスです。
        /// </summary>
        private Common.CertificateDetailNS.CertificateDetail m_CertificateDetail;
        /// <summary>
        /// 開始日時を示すDateクラスのインスタンスです。
        /// </summary>
        private Common.DateNS.Date m_StartDate;
        /// <summary>
        /// 有効期限を意味するValidityPeriod情報です。
        /// </summary>
        private string m_ValidityPeriod;
        /// <summary>
        /// 暗号強度を意味するEncryptionStrengthType情報です。
        /// </summary>
        private string m_EncryptionStrengthType;
        /// <summary>
        /// 暗号化設定を意味するSecurityModeType情報です。
        /// </summary>
        private string m_SecurityModeType;
        /// <summary>
        /// ファイル名を意味するFileName情報です。
        /// </summary>
        private string m_FileName;
        /// <summary>
        /// 署名フォームを意味するSignedForm情報です。
        /// </summary>
        private string m_theSignedForm;
        /// <summary>
        /// ファイルストリームを意味するFileStreamクラスのインスタンスです。
        /// </summary>
        private System.IO.Stream m_FileStream;

        /// <summary>
        /// データモデル情報を初期化するコンストラクタです。
        /// </summary>
        public AppReqExtSetCertificate()
        {
            // Reference fields are null by default, so a new instance has every member null. Clone
            // relies on this so that a nested object missing from the source stays null in the
            // copy.
            m_FunctionVersion = null;
            m_OperatorInfo = null;
            m_CertificateDetail = null;
            m_StartDate = null;
        }

        /// <summary>
        /// 本インスタンスで保持しているデータモデルの情報を、XML形式の文字列にして返します。
        /// </summary>
        /// <returns>XML形式の文字列</returns>
        public new string XmlSerialize()
        {
            // This hides the base method with new rather than overriding it, and only forwards the
            // call. A call made through a DataModelsBase reference goes straight to the base
            // method.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 指定されたXML形式の文字列を、本インスタンスのデータカテゴリで保持しているデータモデルクラスのインスタンスに変換します。
        /// </summary>
        /// <param name="s">XML形式の文字列</param>
        /// <returns>変換後の本インスタンスのデータカテゴリのコレクションクラスのインスタンス</returns>
        public new AppReqExtSetCertificate XmlDeserialize(string s)
        {
            // The cast narrows the base result to this type. A null result passes through as null,
            // and an object of any other type makes the cast throw InvalidCastException.
            return (AppReqExtSetCertificate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クラスの内容をコピーしたものを返します。
        /// </summary> 
        public AppReqExtSetCertificate Clone()
        {
            // The copy starts with every member null. Each nested object below is cloned only when
            // it is present, so a null member stays null instead of throwing on Clone.
            AppReqExtSetCertificate obj = new AppReqExtSetCertificate();
            if (m_FunctionVersion != null)
            {
                obj.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_OperatorInfo != null)
            {
                obj.OperatorInfo = m_OperatorInfo.Clone();
            }
            // Strings are immutable, so copying the reference is enough to copy the value.
            obj.CertificationSettingType = m_CertificationSettingType ;
            if (m_CertificateDetail != null)
            {
                obj.CertificateDetail = m_CertificateDetail.Clone();
            }
            if (m_StartDate != null)
            {
                obj.StartDate = m_StartDate.Clone();
            }
            obj.ValidityPeriod = m_ValidityPeriod ;
            obj.EncryptionStrengthType = m_EncryptionStrengthType ;
            obj.SecurityModeType = m_SecurityModeType ;
            obj.FileName = m_FileName ;
            obj.theSignedForm = m_theSignedForm ;
            // Only the reference is copied, so the clone and the original point to one Stream.
            // Reading, seeking or closing it through either one affects both.
            obj.FileStream = m_FileStream ;
            return obj;
        }

        /// <summary>
        /// クラスの内容が同じかどうかを返します。
        /// </summary> 
        public bool Equals(AppReqExtSetCertificate obj)
        {
            // A null argument gives false. Each member is checked in two steps: first whether
            // exactly one side is null, then, when both are set, whether the values match. The
            // first difference returns false at once. This overloads Equals for this type and does
            // not override object.Equals, so code that calls object.Equals or GetHashCode does not
            // use it.
            if (obj != null)
            {
                // If exactly one side is null the objects are unequal. If both are null the member
                // counts as equal and the check moves on to the next member.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null)
                   || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                // The comparison is left to the nested type's own Equals, called on the argument's
                // member with this instance's member as the parameter.
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if ((this.m_OperatorInfo == null && obj.OperatorInfo != null)
                   || (this.m_OperatorInfo != null && obj.OperatorInfo == null))
                {
                    return false;
                }
                if (this.m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(m_OperatorInfo))
                {
                    return false;
                }
                if ((this.m_CertificationSettingType == null && obj.CertificationSettingType != null)
                   || (this.m_CertificationSettingType != null && obj.CertificationSettingType == null))
                {
                    return false;
                }
                // string.Equals is ordinal and case-sensitive, so "A" against "a" returns false.
                // An empty string against null was already caught as a mismatch by the check
                // above.
                if (this.m_CertificationSettingType != null && obj.CertificationSettingType != null && !obj.CertificationSettingType.Equals(m_CertificationSettingType))
                {
                    return false;
                }
                if ((this.m_CertificateDetail == null && obj.CertificateDetail != null)
                   || (this.m_CertificateDetail != null && obj.CertificateDetail == null))
                {
                    return false;
                }
                if (this.m_CertificateDetail != null && obj.CertificateDetail != null && !obj.CertificateDetail.Equals(m_CertificateDetail))
                {
                    return false;
                }
                if ((this.m_StartDate == null && obj.StartDate != null)
                   || (this.m_StartDate != null && obj.StartDate == null))
                {
                    return false;
                }
                if (this.m_StartDate != null && obj.StartDate != null && !obj.StartDate.Equals(m_StartDate))
                {
                    return false;
                }
                // The validity period is compared as text, so "1" and "01" are unequal even though
                // they would parse to the same number.
                if ((this.m_ValidityPeriod == null && obj.ValidityPeriod != null)
                   || (this.m_ValidityPeriod != null && obj.ValidityPeriod == null))
                {
                    return false;
                }
                if (this.m_ValidityPeriod != null && obj.ValidityPeriod != null && !obj.ValidityPeriod.Equals(m_ValidityPeriod))
                {
                    return false;
                }
                if ((this.m_EncryptionStrengthType == null && obj.EncryptionStrengthType != null)
                   || (this.m_EncryptionStrengthType != null && obj.EncryptionStrengthType == null))
                {
                    return false;
                }
                if (this.m_EncryptionStrengthType != null && obj.EncryptionStrengthType != null && !obj.EncryptionStrengthType.Equals(m_EncryptionStrengthType))
                {
                    return false;
                }
                if ((this.m_SecurityModeType == null && obj.SecurityModeType != null)
                   || (this.m_SecurityModeType != null && obj.SecurityModeType == null))
                {
                    return false;
                }
                if (this.m_SecurityModeType != null && obj.SecurityModeType != null && !obj.SecurityModeType.Equals(m_SecurityModeType))
                {
                    return false;
                }
                if ((this.m_FileName == null && obj.FileName != null)
                   || (this.m_FileName != null && obj.FileName == null))
                {
                    return false;
                }
                if (this.m_FileName != null && obj.FileName != null && !obj.FileName.Equals(m_FileName))
                {
                    return false;
                }
                if ((this.m_theSignedForm == null && obj.theSignedForm != null)
                   || (this.m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }
                if (this.m_theSignedForm != null && obj.theSignedForm != null && !obj.theSignedForm.Equals(m_theSignedForm))
                {
                    return false;
                }
                if ((this.m_FileStream == null && obj.FileStream != null)
                   || (this.m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                }
                // Stream does not override Equals, so unless a derived stream type does, this is a
                // reference check. Two different streams with identical content compare unequal,
                // while a clone, which shares the stream, compares equal.
                if (this.m_FileStream != null && obj.FileStream != null && !obj.FileStream.Equals(m_FileStream))
                {
                    return false;
                }
                // This is reached only when every member matched, including two instances whose
                // members are all null.
                return true;
            }
            return false;
        }

        /// <summary>
        /// APIの機能バージョン番号を意味するFunctionVersionクラスのインスタンスを取得・設定します。
        /// </summary>
	    public Common.FunctionVersionNS.FunctionVersion FunctionVersion
	    {
		    get { return m_FunctionVersion;}
		    // The setter stores the value as given, with no validation or copying. A nested object
		    // set here stays shared with the caller until Clone makes a separate one.
		    set { m_FunctionVersion = value;}
	    }
        /// <summary>
        /// 操作者情報を意味するOperatorInfoクラスのインスタンスを取得・設定します。
        /// </summary>
	    public OperatorInfo OperatorInfo
	    {
		    get { return m_OperatorInfo;}
		    set { m_OperatorInfo = value;}
	    }
        /// <summary>
        /// 証明書設定方法の種類を意味するCertificationSettingType情報を取得・設定します。
        /// </summary>
	    public string CertificationSettingType
	    {
		    get { return m_CertificationSettingType;}
		    set { m_CertificationSettingType = value;}
	    }
        /// <summary>
        /// 証明書の詳細内容を意味するCertificateDetailクラスのインスタンスを取得・設定します。
        /// </summary>
	    public Common.CertificateDetailNS.CertificateDetail CertificateDetail
	    {
		    get { return m_CertificateDetail;}
		    set { m_CertificateDetail = value;}
	    }
        /// <summary>
        /// 開始日時を示すDateクラスのインスタンスを取得・設定します。
        /// </summary>
	    public Common.DateNS.Date StartDate
	    {
		    get { return m_StartDate;}
		    set { m_StartDate = value;}
	    }
        /// <summary>
        /// 有効期限を意味するValidityPeriod情報を取得・設定します。
        /// </summary>
	    public string ValidityPeriod
	    {
		    get { return m_ValidityPeriod;}
		    set { m_ValidityPeriod = value;}
	    }
        /// <summary>
        /// 暗号強度を意味するEncryptionStrengthType情報を取得・設定します。
        /// </summary>
	    public string EncryptionStrengthType
	    {
		    get { return m_EncryptionStrengthType;}
		    set { m_EncryptionStrengthType = value;}
	    }
        /// <summary>
        /// 暗号化設定を意味するSecurityModeType情報を取得・設定します。
        /// </summary>
	    public string SecurityModeType
	    {
		    get { return m_SecurityModeType;}
		    set { m_SecurityModeType = value;}
	    }
        /// <summary>
        /// ファイル名を意味するFileName情報を取得・設定します。
        /// </summary>
	    public string FileName
	    {
		    get { return m_FileName;}
		    set { m_FileName = value;}
	    }
        /// <summary>
        /// 署名フォームを意味するSignedForm情報を取得・設定します。
        /// </summary>
	    public string theSignedForm
	    {
		    get { return m_theSignedForm;}
		    set { m_theSignedForm = value;}
	    }
        /// <summary>
        /// ファイルストリームを意味するFileStreamクラスのインスタンスを取得・設定します。
        /// </summary>
        [XmlIgnore]
        public System.IO.Stream FileStream
        {
            // [XmlIgnore] makes XmlSerializer skip this property, so the stream is never written
            // into the XML and is not restored from it.
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }
    }
}
