/*
 * Aggregates certificate-related settings: four strings and seven nested setting objects such as
 * CertificateDetail, ValidityPeriod and SmimeSetting. Clone builds a new instance; for each nested
 * object that is not null it stores the result of that object's own Clone, and it copies the
 * strings by reference. Equals walks the same eleven fields in declaration order and returns false
 * at the first one where exactly one side is null or the values differ. It leaves nested
 * comparisons to each type's Equals. Both methods touch the argument's private fields directly.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateDetailNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary>
    /// Every field is a reference that may be null; nothing in this class requires any of them to
    /// be set.
    /// </summary>
    public class CertificateSetting
    {
        /// <summary>
        /// Clone gives a copy its own clones of the nested objects, while the property setters
        /// store whatever reference they receive.
        /// </summary>
        private CertificateDetail m_CertificateDetail; 
        private ValidityPeriod m_ValidityPeriod; 
        /// <summary>
        /// Strings are copied by reference in Clone, which is enough because they are immutable.
        /// </summary>
        private string m_EncryptionStrengthType; 
        private string m_SecurityModeType; 
        /// <summary>
        /// Like the other nested fields, this is copied through its own Clone and compared through
        /// its own Equals.
        /// </summary>
        private CertificateRegistrationLimit m_CertificateRegistrationLimit; 
        private CertificateRegistrationSize m_CertificateRegistrationSize; 
        private DeviceCertificateList m_DeviceCertificateList; 
        private string m_CertificateID; 
        private ProtocolSetting m_ProtocolSetting; 
        private ExternalCertificateList m_ExternalCertificateList; 
        private SmimeSetting m_SmimeSetting; 

        /// <summary>
        /// 	<para>CertificateSettingのコンストラクタです。</para>
        /// </summary>
        public CertificateSetting()
        {
            // These explicit null assignments match the default field values, so a new instance
            // equals another new instance.
            m_CertificateDetail = null; 
            m_ValidityPeriod = null; 
            m_EncryptionStrengthType = null; 
            m_SecurityModeType = null; 
            m_CertificateRegistrationLimit = null; 
            m_CertificateRegistrationSize = null; 
            m_DeviceCertificateList = null; 
            m_CertificateID = null; 
            m_ProtocolSetting = null; 
            m_ExternalCertificateList = null; 
            m_SmimeSetting = null; 
        }
 
        //-------------------------------------------------------------------------
        //  public method
        //-------------------------------------------------------------------------
        /// <summary>
        /// 	<para>入力クラスのクローンメソッドです。</para>
        /// </summary>
        /// <returns>CertificateSettingクラス(Clone)</returns>
        public CertificateSetting Clone()
        {
            // The copy starts from the constructor's all-null state, so any field that is null
            // here stays null in the copy.
            CertificateSetting instance = new CertificateSetting();

            // Each nested object is cloned only when present, so Clone is never called on null.
            if (this.m_CertificateDetail != null)
            {
                instance.m_CertificateDetail = this.m_CertificateDetail.Clone();
            }
            if (this.m_ValidityPeriod != null)
            {
                instance.m_ValidityPeriod = this.m_ValidityPeriod.Clone();
            }
            // The strings are copied between the nested objects in declaration order; each
            // assignment is independent, so the order does not affect the result.
            instance.m_EncryptionStrengthType = this.m_EncryptionStrengthType; 
            instance.m_SecurityModeType = this.m_SecurityModeType; 
            if (this.m_CertificateRegistrationLimit != null)
            {
                instance.m_CertificateRegistrationLimit = this.m_CertificateRegistrationLimit.Clone();
            }
            if (this.m_CertificateRegistrationSize != null)
            {
                instance.m_CertificateRegistrationSize = this.m_CertificateRegistrationSize.Clone();
            }
            if (this.m_DeviceCertificateList != null)
            {
                // Whether the list's entries are themselves copied is decided by
                // DeviceCertificateList.Clone, not here.
                instance.m_DeviceCertificateList = this.m_DeviceCertificateList.Clone();
            }
            instance.m_CertificateID = this.m_CertificateID; 
            if (this.m_ProtocolSetting != null)
            {
                instance.m_ProtocolSetting = this.m_ProtocolSetting.Clone();
            }
            if (this.m_ExternalCertificateList != null)
            {
                // ExternalCertificateList is cloned through its own Clone when present, like the
                // device list.
                instance.m_ExternalCertificateList = this.m_ExternalCertificateList.Clone();
            }
            if (this.m_SmimeSetting != null)
            {
                instance.m_SmimeSetting = this.m_SmimeSetting.Clone();
            }

            // Clone writes straight to the fields rather than the properties, though the
            // properties do nothing beyond storing the value.
            return instance;
        }
 
        /// <summary>
        /// 	<para>入力クラスのイコールメソッドです。</para>
        /// </summary>
        /// <param name="obj">CertificateSettingクラス</param>
        /// <returns>true：同じ、false：異なる</returns>
        public bool Equals(CertificateSetting obj)
        {
            // This typed overload does not override object.Equals, so code that calls Equals
            // through an object reference compares references instead.
            if (obj != null)
            {
                // Nullness is checked first so that no method is called on a null field; two null
                // fields count as equal.
                if (this.m_CertificateDetail == null && obj.m_CertificateDetail != null ||
                    this.m_CertificateDetail != null && obj.m_CertificateDetail == null)
                {
                    return false;
                }
                else if (this.m_CertificateDetail != null && obj.m_CertificateDetail != null)
                {
                    // The call is made on the argument's field with this instance's field as the
                    // parameter, so the nested type's Equals decides the outcome.
                    if (!obj.m_CertificateDetail.Equals(this.m_CertificateDetail))
                    {
                        return false;
                    }
                }
                // ValidityPeriod gets the same nullness check and is then compared by its own
                // Equals. A mismatch here returns before the string fields are examined.
                if (this.m_ValidityPeriod == null && obj.m_ValidityPeriod != null ||
                    this.m_ValidityPeriod != null && obj.m_ValidityPeriod == null)
                {
                    return false;
                }
                else if (this.m_ValidityPeriod != null && obj.m_ValidityPeriod != null)
                {
                    if (!obj.m_ValidityPeriod.Equals(this.m_ValidityPeriod))
                    {
                        return false;
                    }
                }
                // String fields use String.Equals, which is ordinal and case-sensitive.
                if (this.m_EncryptionStrengthType == null && obj.m_EncryptionStrengthType != null ||
                    this.m_EncryptionStrengthType != null && obj.m_EncryptionStrengthType == null)
                {
                    return false;
                }
                else if (this.m_EncryptionStrengthType != null && obj.m_EncryptionStrengthType != null)
                {
                    if (!obj.m_EncryptionStrengthType.Equals(this.m_EncryptionStrengthType))
                    {
                        return false;
                    }
                }
                if (this.m_SecurityModeType == null && obj.m_SecurityModeType != null ||
                    this.m_SecurityModeType != null && obj.m_SecurityModeType == null)
                {
                    return false;
                }
                else if (this.m_SecurityModeType != null && obj.m_SecurityModeType != null)
                {
                    if (!obj.m_SecurityModeType.Equals(this.m_SecurityModeType))
                    {
                        return false;
                    }
                }
                if (this.m_CertificateRegistrationLimit == null && obj.m_CertificateRegistrationLimit != null ||
                    this.m_CertificateRegistrationLimit != null && obj.m_CertificateRegistrationLimit == null)
                {
                    return false;
                }
                else if (this.m_CertificateRegistrationLimit != null && obj.m_CertificateRegistrationLimit != null)
                {
                    if (!obj.m_CertificateRegistrationLimit.Equals(this.m_CertificateRegistrationLimit))
                    {
                        return false;
                    }
                }
                if (this.m_CertificateRegistrationSize == null && obj.m_CertificateRegistrationSize != null ||
                    this.m_CertificateRegistrationSize != null && obj.m_CertificateRegistrationSize == null)
                {
                    return false;
                }
                else if (this.m_CertificateRegistrationSize != null && obj.m_CertificateRegistrationSize != null)
                {
                    if (!obj.m_CertificateRegistrationSize.Equals(this.m_CertificateRegistrationSize))
                    {
                        return false;
                    }
                }
                // List comparison is delegated to DeviceCertificateList.Equals; this class does
                // not inspect list entries itself.
                if (this.m_DeviceCertificateList == null && obj.m_DeviceCertificateList != null ||
                    this.m_DeviceCertificateList != null && obj.m_DeviceCertificateList == null)
                {
                    return false;
                }
                else if (this.m_DeviceCertificateList != null && obj.m_DeviceCertificateList != null)
                {
                    if (!obj.m_DeviceCertificateList.Equals(this.m_DeviceCertificateList))
                    {
                        return false;
                    }
                }
                // CertificateID is compared as plain text, so "1" and "01" are unequal.
                if (this.m_CertificateID == null && obj.m_CertificateID != null ||
                    this.m_CertificateID != null && obj.m_CertificateID == null)
                {
                    return false;
                }
                else if (this.m_CertificateID != null && obj.m_CertificateID != null)
                {
                    if (!obj.m_CertificateID.Equals(this.m_CertificateID))
                    {
                        return false;
                    }
                }
                // The remaining three nested objects follow the identical pattern, each delegating
                // to its type's Equals.
                if (this.m_ProtocolSetting == null && obj.m_ProtocolSetting != null ||
                    this.m_ProtocolSetting != null && obj.m_ProtocolSetting == null)
                {
                    return false;
                }
                else if (this.m_ProtocolSetting != null && obj.m_ProtocolSetting != null)
                {
                    if (!obj.m_ProtocolSetting.Equals(this.m_ProtocolSetting))
                    {
                        return false;
                    }
                }
                if (this.m_ExternalCertificateList == null && obj.m_ExternalCertificateList != null ||
                    this.m_ExternalCertificateList != null && obj.m_ExternalCertificateList == null)
                {
                    return false;
                }
                else if (this.m_ExternalCertificateList != null && obj.m_ExternalCertificateList != null)
                {
                    if (!obj.m_ExternalCertificateList.Equals(this.m_ExternalCertificateList))
                    {
                        return false;
                    }
                }
                if (this.m_SmimeSetting == null && obj.m_SmimeSetting != null ||
                    this.m_SmimeSetting != null && obj.m_SmimeSetting == null)
                {
                    return false;
                }
                else if (this.m_SmimeSetting != null && obj.m_SmimeSetting != null)
                {
                    if (!obj.m_SmimeSetting.Equals(this.m_SmimeSetting))
                    {
                        return false;
                    }
                }
                
                // Reached only after all eleven fields matched or were null on both sides.
                return true;
            }
            // A null argument always yields false.
            return false;
        }
        //-------------------------------------------------------------------------
        //  public property
        //-------------------------------------------------------------------------
/// <summary><para>
///      CertificateDetail(Get/Set)
/// </para></summary>
public CertificateDetail CertificateDetail
        {
            // Getters return the stored reference, so a caller can change a nested object in place
            // and thereby change what Equals sees.
            get { return m_CertificateDetail; }
            // Setters store the given reference without cloning, so two CertificateSetting
            // instances can end up sharing one nested object.
            set { m_CertificateDetail = value; }
        }
/// <summary><para>
///      ValidityPeriod(Get/Set)
/// </para></summary>
public ValidityPeriod ValidityPeriod
        {
            get { return m_ValidityPeriod; }
            set { m_ValidityPeriod = value; }
        }
/// <summary><para>
///      EncryptionStrengthType(Get/Set)
/// </para></summary>
public string EncryptionStrengthType
        {
            // Any string, including null, is stored unchanged; it is not checked against known
            // values.
            get { return m_EncryptionStrengthType; }
            set { m_EncryptionStrengthType = value; }
        }
/// <summary><para>
///      SecurityModeType(Get/Set)
/// </para></summary>
public string SecurityModeType
        {
            get { return m_SecurityModeType; }
            // Clone and Equals read this through the field, so a value set here takes effect in
            // both.
            set { m_SecurityModeType = value; }
        }
/// <summary><para>
///      CertificateRegistrationLimit(Get/Set)
/// </para></summary>
public CertificateRegistrationLimit CertificateRegistrationLimit
        {
            get { return m_CertificateRegistrationLimit; }
            set { m_CertificateRegistrationLimit = value; }
        }
/// <summary><para>
///      CertificateRegistrationSize(Get/Set)
/// </para></summary>
public CertificateRegistrationSize CertificateRegistrationSize
        {
            get { return m_CertificateRegistrationSize; }
            set { m_CertificateRegistrationSize = value; }
        }
/// <summary><para>
///      DeviceCertificateList(Get/Set)
/// </para></summary>
public DeviceCertificateList DeviceCertificateList
        {
            get { return m_DeviceCertificateList; }
            // Assigning null removes the list; Clone then leaves it null in the copy, and Equals
            // requires the other side to be null too.
            set { m_DeviceCertificateList = value; }
        }
/// <summary><para>
///      CertificateID(Get/Set)
/// </para></summary>
public string CertificateID
        {
            get { return m_CertificateID; }
            // Accepts null and empty strings without validation.
            set { m_CertificateID = value; }
        }
/// <summary><para>
///      ProtocolSetting(Get/Set)
/// </para></summary>
public ProtocolSetting ProtocolSetting
        {
            get { return m_ProtocolSetting; }
            set { m_ProtocolSetting = value; }
        }
/// <summary><para>
///      ExternalCertificateList(Get/Set)
/// </para></summary>
public ExternalCertificateList ExternalCertificateList
        {
            get { return m_ExternalCertificateList; }
            set { m_ExternalCertificateList = value; }
        }
/// <summary><para>
///      SmimeSetting(Get/Set)
/// </para></summary>
public SmimeSetting SmimeSetting
        {
            get { return m_SmimeSetting; }
            // This is the last field compared and cloned. A new field must be added to the
            // constructor, Clone and Equals alike, or copies will stop matching their source.
            set { m_SmimeSetting = value; }
        }
    }
}
