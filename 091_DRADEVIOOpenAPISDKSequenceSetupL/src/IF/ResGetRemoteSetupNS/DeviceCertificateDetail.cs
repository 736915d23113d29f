/*
 * Holds the details of one device certificate: two string members, issuer and subject entries of
 * type CertificateDetail, and start and end dates of type Date. Clone copies the strings and
 * clones each of the four object members that is present, so the copy gets its own instances of
 * them. Equals checks the six members in declaration order and stops at the first difference. It
 * treats two nulls as equal, compares strings ordinally and hands the object members to their own
 * Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateDetailNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary>
    /// デバイス証明書詳細情報を格納するクラスです。
    /// </summary>
    public class DeviceCertificateDetail
    {
        #region フィールド

        /// <summary>証明書ID</summary>
        private string m_CertificateID;
        /// <summary>登録状態</summary>
        private string m_RegistrationState;
        /// <summary>発行者</summary>
        private CertificateDetail m_IssuerDN;
        /// <summary>所有者</summary>
        private CertificateDetail m_SubjectDN;
        /// <summary>証明書の使用開始日時</summary>
        private Date m_StartDate;
        /// <summary>証明書の使用期限</summary>
        private Date m_EndDate;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// DeviceCertificateDetailクラスの初期化をします。
        /// </summary>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのコンストラクタを変更しないでください。</remarks>
        public DeviceCertificateDetail()
        {
            // The four object members start null. Clone depends on this to leave a member null in
            // the copy when the source has none.
            m_IssuerDN = null;
            m_SubjectDN = null;
            m_StartDate = null;
            m_EndDate = null;
        
        }

        #endregion

        #region メソッド

        /// <summary>
        /// このインスタンスの複製を作ります。
        /// </summary>
        /// <returns>このインスタンスのコピー</returns>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのメソッドを変更しないでください。</remarks>
        public DeviceCertificateDetail Clone()
        {
            // The two strings are copied by reference, which is enough because strings are
            // immutable. The four object members go through their own Clone, so how deep those
            // copies are depends on CertificateDetail and Date.
            DeviceCertificateDetail retObj = new DeviceCertificateDetail();
            retObj.CertificateID = m_CertificateID;
            retObj.RegistrationState = m_RegistrationState;
            // Each of the four guards keeps Clone from being called on a missing member; a null
            // source member leaves the copy's member null from the constructor.
            if (this.m_IssuerDN != null)
            {
                retObj.IssuerDN = this.m_IssuerDN.Clone();
            }
            if (this.m_SubjectDN != null)
            {
                retObj.SubjectDN = this.m_SubjectDN.Clone();
            }
            if (this.m_StartDate != null)
            {
                retObj.StartDate = this.m_StartDate.Clone();
            }
            if (this.m_EndDate != null)
            {
                retObj.EndDate = this.m_EndDate.Clone();
            }
            return retObj;
        }
        
        /// <summary>
        /// 指定されたオブジェクトが、現在のオブジェクトと等しいかどうかを判断します。 
        /// </summary>
        /// <param name="obj">現在のオブジェクトと比較する対象のインスタンス。</param>
        /// <returns>指定したオブジェクトが現在のオブジェクトと等しい場合はtrue、それ以外の場合はfalse。</returns>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのメソッドを変更しないでください。</remarks>
        public bool Equals( DeviceCertificateDetail obj )
        {
            // Overload taking DeviceCertificateDetail, so it is not reached through an
            // object-typed reference, where Object.Equals compares references. A null argument
            // returns false.
            if(obj != null)
            {
                // Rejects when exactly one side is null, while two nulls move on to the next
                // member. For example, a null CertificateID against "c1" returns false without
                // looking at any later member.
                if( ( ( m_CertificateID == null ) && ( obj.CertificateID != null ) ) 
                ||( ( m_CertificateID != null ) && ( obj.CertificateID == null ) ) )
                {
                    return false;
                }
                if( ( m_CertificateID != null ) && ( obj.CertificateID != null ) )
                {
                    if( ! ( obj.CertificateID.Equals( m_CertificateID ) ) )
                    {
                        return false;
                    }
                }
 
                if( ( ( m_RegistrationState == null ) && ( obj.RegistrationState != null ) ) 
                ||( ( m_RegistrationState != null ) && ( obj.RegistrationState == null ) ) )
                {
                    return false;
                }
                if( ( m_RegistrationState != null ) && ( obj.RegistrationState != null ) )
                {
                    if( ! ( obj.RegistrationState.Equals( m_RegistrationState ) ) )
                    {
                        return false;
                    }
                }
 
                // From here on the members are objects. The null-state test is the same, but the
                // value test calls CertificateDetail's Equals on the argument's member.
                if( ( ( m_IssuerDN == null ) && ( obj.IssuerDN != null ) ) 
                ||( ( m_IssuerDN != null ) && ( obj.IssuerDN == null ) ) )
                {
                    return false;
                }
                if( ( m_IssuerDN != null ) && ( obj.IssuerDN != null ) )
                {
                    // Called on the argument's member with this instance's member as the
                    // parameter, so the result rests on CertificateDetail's own comparison.
                    if( ! ( obj.IssuerDN.Equals( m_IssuerDN ) ) )
                    {
                        return false;
                    }
                }
 
                if( ( ( m_SubjectDN == null ) && ( obj.SubjectDN != null ) ) 
                ||( ( m_SubjectDN != null ) && ( obj.SubjectDN == null ) ) )
                {
                    return false;
                }
                if( ( m_SubjectDN != null ) && ( obj.SubjectDN != null ) )
                {
                    if( ! ( obj.SubjectDN.Equals( m_SubjectDN ) ) )
                    {
                        return false;
                    }
                }
 
                if( ( ( m_StartDate == null ) && ( obj.StartDate != null ) ) 
                ||( ( m_StartDate != null ) && ( obj.StartDate == null ) ) )
                {
                    return false;
                }
                if( ( m_StartDate != null ) && ( obj.StartDate != null ) )
                {
                    // Dates are compared through Date's own Equals, so whether two start dates
                    // match depends on that class.
                    if( ! ( obj.StartDate.Equals( m_StartDate ) ) )
                    {
                        return false;
                    }
                }
 
                if( ( ( m_EndDate == null ) && ( obj.EndDate != null ) ) 
                ||( ( m_EndDate != null ) && ( obj.EndDate == null ) ) )
                {
                    return false;
                }
                if( ( m_EndDate != null ) && ( obj.EndDate != null ) )
                {
                    if( ! ( obj.EndDate.Equals( m_EndDate ) ) )
                    {
                        return false;
                    }
                }
 
                // Reached only if all six member pairs are null on both sides or equal. Two
                // freshly built instances compare equal, because every member is null on both.
                return true;
            }
            else
            {
                return false;
            }
        }
        
        #endregion
        
        #region プロパティ
        
        /// <summary>証明書ID</summary>
        public string CertificateID
        {
            set
            {
                m_CertificateID = value;
            }
            get
            {
                return m_CertificateID;
            }
        }
        
        /// <summary>登録状態</summary>
        public string RegistrationState
        {
            set
            {
                m_RegistrationState = value;
            }
            get
            {
                return m_RegistrationState;
            }
        }
        
        /// <summary>発行者</summary>
        public CertificateDetail IssuerDN
        {
            // The setter keeps the passed reference, so the caller's CertificateDetail object and
            // this instance stay linked until Clone is used.
            set
            {
                m_IssuerDN = value;
            }
            get
            {
                return m_IssuerDN;
            }
        }
        
        /// <summary>所有者</summary>
        public CertificateDetail SubjectDN
        {
            set
            {
                m_SubjectDN = value;
            }
            get
            {
                return m_SubjectDN;
            }
        }
        
        /// <summary>証明書の使用開始日時</summary>
        public Date StartDate
        {
            // The same holds for the dates: the Date reference is stored as given, and null marks
            // the date as absent for Clone and Equals.
            set
            {
                m_StartDate = value;
            }
            get
            {
                return m_StartDate;
            }
        }
        
        /// <summary>証明書の使用期限</summary>
        public Date EndDate
        {
            set
            {
                m_EndDate = value;
            }
            get
            {
                return m_EndDate;
            }
        }

        #endregion
    }
}
