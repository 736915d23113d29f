/*
 * Carries every definition entry for a set-certificate request. These cover how the certificate is
 * made, its detail and validity period, encryption and security choices, certificate identifiers,
 * a password, protocol and S/MIME settings, and a file name, signature form and file body. Most
 * entries are DefineItem references. CertificateDetail and StartDate use fully qualified types
 * from the shared Common namespaces, ProtocolSetting and SmimeSetting are nested objects, and
 * CertificateCreateState is the one plain string. The constructor assigns nothing, so every member
 * is null until set through its property, and no property validates or relates the values it
 * receives.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS
{
    /// <summary>
    /// <ReqSetCertificate>の実装クラス
    /// </summary>
    public class ReqSetCertificate
    {
///<summary>ReqSetCertificateクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>自身のタグ単位項目の定義内容(必須)</summary>
 private DefineItem m_CertificationSettingType;		/// <summary>証明書の作成方法のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// Fully qualified because no using directive in this file brings the Common.CertificateDetailNS
 /// namespace into scope.
 /// </summary>
 private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateDetailNS.CertificateDetail m_CertificateDetail;		/// <summary>証明書作成内容のタグ単位項目の定義内容(オプション)</summary>
 /// <summary>
 /// Also fully qualified: the type is the Date class from Common.DateNS, and the StartDate property
 /// exposes the same reference.
 /// </summary>
 private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DateNS.Date m_StartDate;		/// <summary>有効期間の開始年月日のタグ単位項目の定義内容(オプション)</summary>
 /// <summary>
 /// Optional and independent of StartDate. Nothing here computes or checks one against the other.
 /// </summary>
 private DefineItem m_ValidityPeriod;		/// <summary>有効期間のタグ単位項目の定義内容(オプション)</summary>
 private DefineItem m_EncryptionStrengthType;		/// <summary>暗号強度のタグ単位項目の定義内容(必須)</summary>
 private DefineItem m_SecurityModeType;		/// <summary>セキュリティの設定方法のタグ単位項目の定義内容(必須)</summary>
 private DefineItem m_CertificateID;		/// <summary>証明書IDのタグ単位項目の定義内容(オプション)</summary>
 private DefineItem m_EncryptionKeyType;		/// <summary>暗号化鍵の形成方法のタグ単位項目の定義内容(オプション)</summary>
 private DefineItem m_CertificateType;		/// <summary>証明書の種類のタグ単位項目の定義内容(必須)</summary>
 private DefineItem m_ExternalCertificateType;		/// <summary>外部証明書設定のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// Held as a DefineItem like the other entries. This class neither hides nor alters it, so the
 /// getter returns whatever was set.
 /// </summary>
 private DefineItem m_Password;		/// <summary>デバイス証明書の作成・更新確認のパスワードのタグ単位項目の定義内容(オプション)</summary>
 private ProtocolSetting m_ProtocolSetting;			/// <summary>プロトコル設定のタグ単位項目の定義内容(オプション)</summary>
 private SmimeSetting m_SmimeSetting;			/// <summary>Ｓ／ＭＩＭＥ設定のタグ単位項目の定義内容(オプション)</summary>
 private DefineItem m_CertificateCreateID;		/// <summary>証明書作成IDのタグ単位項目の定義内容(オプション)</summary>
 /// <summary>
 /// The only string field and the only one with an explicit initializer. Explicit null equals the
 /// default, so it starts null like the rest.
 /// </summary>
 private string m_CertificateCreateState = null;	 /// <summary>証明書作成中であるかを表したフラグ</summary>
 /// <summary>
 /// FileName, theSignedForm and FileStream also appear, under the same names, in ReqSetConfigFile.
 /// </summary>
 private DefineItem m_FileName;		/// <summary>ファイル名のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// The member name begins in lower case. C# names are case-sensitive, so references must use
 /// theSignedForm exactly.
 /// </summary>
 private DefineItem m_theSignedForm;		/// <summary>電子署名種別のタグ単位項目の定義内容(必須)</summary>
 private DefineItem m_FileStream;		/// <summary>ファイル部のタグ単位項目の定義内容(必須)</summary>

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqSetCertificate()
        {
    }

  ///<summary>ReqSetCertificateクラスプロパティ</summary>
   /// <summary>
   /// ThisItemプロパティ
   /// </summary>
   public DefineItem ThisItem
   {
       get { return m_ThisItem; }
       set { m_ThisItem = value; }
   }               

   /// <summary>
   /// CertificationSettingTypeプロパティ
   /// </summary>
   public DefineItem CertificationSettingType
   {
       // A required entry, but like all the others it is not checked, so it stays null until set.
       get { return m_CertificationSettingType; }
       set { m_CertificationSettingType = value; }
   }               

   /// <summary>
   /// CertificateDetailプロパティ
   /// </summary>
   public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateDetailNS.CertificateDetail CertificateDetail 
   { 
       get { return m_CertificateDetail; }
       set { m_CertificateDetail = value; }
   }               

   /// <summary>
   /// StartDateプロパティ
   /// </summary>
   public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DateNS.Date StartDate 
   { 
       get { return m_StartDate; }
       set { m_StartDate = value; }
   }               

   /// <summary>
   /// ValidityPeriodプロパティ
   /// </summary>
   public DefineItem ValidityPeriod
   {
       get { return m_ValidityPeriod; }
       set { m_ValidityPeriod = value; }
   }               

   /// <summary>
   /// EncryptionStrengthTypeプロパティ
   /// </summary>
   public DefineItem EncryptionStrengthType
   {
       get { return m_EncryptionStrengthType; }
       set { m_EncryptionStrengthType = value; }
   }               

   /// <summary>
   /// SecurityModeTypeプロパティ
   /// </summary>
   public DefineItem SecurityModeType
   {
       get { return m_SecurityModeType; }
       set { m_SecurityModeType = value; }
   }               

   /// <summary>
   /// CertificateIDプロパティ
   /// </summary>
   public DefineItem CertificateID
   {
       get { return m_CertificateID; }
       set { m_CertificateID = value; }
   }               

   /// <summary>
   /// EncryptionKeyTypeプロパティ
   /// </summary>
   public DefineItem EncryptionKeyType
   {
       get { return m_EncryptionKeyType; }
       set { m_EncryptionKeyType = value; }
   }               

   /// <summary>
   /// CertificateTypeプロパティ
   /// </summary>
   public DefineItem CertificateType
   {
       get { return m_CertificateType; }
       set { m_CertificateType = value; }
   }               

   /// <summary>
   /// ExternalCertificateTypeプロパティ
   /// </summary>
   public DefineItem ExternalCertificateType
   {
       get { return m_ExternalCertificateType; }
       set { m_ExternalCertificateType = value; }
   }               

   /// <summary>
   /// Passwordプロパティ
   /// </summary>
   public DefineItem Password
   {
       get { return m_Password; }
       set { m_Password = value; }
   }               

   /// <summary>
   /// ProtocolSettingプロパティ
   /// </summary>
   public ProtocolSetting ProtocolSetting
   {
       // ProtocolSetting and SmimeSetting are written unqualified, so they resolve from the
       // enclosing namespaces or the using directives at the top.
       get { return m_ProtocolSetting; }
       set { m_ProtocolSetting = value; }
   }               

   /// <summary>
   /// SmimeSettingプロパティ
   /// </summary>
   public SmimeSetting SmimeSetting
   {
       get { return m_SmimeSetting; }
       set { m_SmimeSetting = value; }
   }               

   /// <summary>
   /// CertificateCreateIDプロパティ
   /// </summary>
   public DefineItem CertificateCreateID
   {
       get { return m_CertificateCreateID; }
       set { m_CertificateCreateID = value; }
   }

   /// <summary>
   /// 証明書作成中の状態を取得/設定します。
   /// </summary>
   public string CertificateCreateState
   {
       // Any text, or null, may be stored. No code in this class reads it to change another
       // member.
       get { return m_CertificateCreateState; }
       set { m_CertificateCreateState = value; }
   }

   /// <summary>
   /// FileNameプロパティ
   /// </summary>
   public DefineItem FileName
   {
       get { return m_FileName; }
       set { m_FileName = value; }
   }               

   /// <summary>
   /// FileStreamプロパティ
   /// </summary>
   public DefineItem FileStream
   {
       get { return m_FileStream; }
       set { m_FileStream = value; }
   }

   /// <summary>
   /// theSignedFormプロパティ
   /// </summary>
   public DefineItem theSignedForm
   {
       get { return m_theSignedForm; }
       set { m_theSignedForm = value; }
   }

    }
}
