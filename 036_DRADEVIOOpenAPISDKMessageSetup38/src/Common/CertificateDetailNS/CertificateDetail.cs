/*
 * Holds six string fields describing a certificate subject: Organization, OrganizationUnit,
 * Locality, State, Country and Email. Clone copies every field into a new instance through the
 * setters. The Equals overload checks the fields in the same order, each first by whether exactly
 * one side is null and then by ordinal string equality. The first mismatch returns false, so later
 * fields are not examined. No format check is applied to any value, including Email and Country.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertificateDetailNS
{
    /// <summary>
    /// データクラス：証明書情報
    /// </summary>
    public class CertificateDetail
    {
        /// <summary>
        /// Each field starts as null and stays null until its setter is called.
        /// </summary>
        private string m_Organization;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string Organization
        {
            set { m_Organization = value; }
            get { return m_Organization; }
        }

        private string m_OrganizationUnit;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string OrganizationUnit
        {
            set { m_OrganizationUnit = value; }
            get { return m_OrganizationUnit; }
        }

        private string m_Locality;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string Locality
        {
            set { m_Locality = value; }
            get { return m_Locality; }
        }

        private string m_State;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string State
        {
            set { m_State = value; }
            get { return m_State; }
        }

        private string m_Country;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string Country
        {
            set { m_Country = value; }
            get { return m_Country; }
        }

        private string m_Email;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string Email
        {
            set { m_Email = value; }
            get { return m_Email; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CertificateDetail() { }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public CertificateDetail Clone()
        {
            CertificateDetail ret = new CertificateDetail();
             
            // Copies the string references; because strings are immutable, the copy behaves as
            // fully separate.
            ret.Organization = this.m_Organization;
             
            ret.OrganizationUnit = this.m_OrganizationUnit;
             
            ret.Locality = this.m_Locality;
             
            ret.State = this.m_State;
             
            ret.Country = this.m_Country;
             
            ret.Email = this.m_Email;
             

            // Fields not set on the original are null on the copy too.
            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(CertificateDetail obj)
        {
            // The comparison order below matches the field order, with Organization first and
            // Email last.
            if (obj != null)
            {

                //Organization
                if (this.m_Organization == null && obj.Organization != null || this.m_Organization != null && obj.Organization == null)
                {
                    // Only one Organization is null, so the two details differ.
                    return false;
                }
                // When both are set, they must match ordinally and case-sensitively, so "Dev" and
                // "dev" differ.
                if (this.m_Organization != null && obj.Organization != null && !obj.Organization.Equals(this.m_Organization))
                {
                    return false;
                }



                //OrganizationUnit
                if (this.m_OrganizationUnit == null && obj.OrganizationUnit != null || this.m_OrganizationUnit != null && obj.OrganizationUnit == null)
                {
                    return false;
                }
                if (this.m_OrganizationUnit != null && obj.OrganizationUnit != null && !obj.OrganizationUnit.Equals(this.m_OrganizationUnit))
                {
                    return false;
                }



                //Locality
                if (this.m_Locality == null && obj.Locality != null || this.m_Locality != null && obj.Locality == null)
                {
                    // Locality is reached only when both Organization and OrganizationUnit have
                    // matched.
                    return false;
                }
                if (this.m_Locality != null && obj.Locality != null && !obj.Locality.Equals(this.m_Locality))
                {
                    return false;
                }



                //State
                if (this.m_State == null && obj.State != null || this.m_State != null && obj.State == null)
                {
                    return false;
                }
                if (this.m_State != null && obj.State != null && !obj.State.Equals(this.m_State))
                {
                    return false;
                }



                //Country
                if (this.m_Country == null && obj.Country != null || this.m_Country != null && obj.Country == null)
                {
                    return false;
                }
                // Country is compared as text with no case folding, so "xx" and "XX" differ.
                if (this.m_Country != null && obj.Country != null && !obj.Country.Equals(this.m_Country))
                {
                    return false;
                }



                //Email
                if (this.m_Email == null && obj.Email != null || this.m_Email != null && obj.Email == null)
                {
                    return false;
                }
                // Email is also compared case-sensitively, so values differing only in letter case
                // are unequal here.
                if (this.m_Email != null && obj.Email != null && !obj.Email.Equals(this.m_Email))
                {
                    return false;
                }


                // Example: two details whose six fields are all null reach here and compare equal.
                return true;
            }
            // A null argument returns false.
            return false;
        }
    }
}
