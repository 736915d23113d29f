/*
 * Holds the user details shown on a user card screen: employee ID, name, division, company, mail
 * address and phone number. Values are fixed at construction, either all six taken from the
 * arguments or all set to empty strings. Only getters are exposed, so an instance cannot be
 * changed afterwards.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// ユーザーカード画面に表示されるユーザー情報を保持します。
    /// </summary>
    public class UserCardInfo
    {
        // 社員ID
        private string m_EmployeeId;

        // ユーザー名
        private string m_UserName;

        // 部署名
        private string m_DivisionName;

        // 会社名
        private string m_CompanyName;

        // メールアドレス
        private string m_MailAddress;

        // 電話番号
        private string m_PhoneNumber;

        // ユーザーカード情報を作成します
        public UserCardInfo(string employeeID, string userName, string divisionName, string companyName, string mailAddress, string phoneNumber)
        {
            // Arguments are stored as given, so a null argument stays null and its property then
            // returns null.
            m_EmployeeId = employeeID;
            m_UserName = userName;

            m_DivisionName = divisionName;
            m_CompanyName = companyName;
            m_MailAddress = mailAddress;
            m_PhoneNumber = phoneNumber;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserCardInfo()
        {
            // Empty strings rather than null, so a default card's properties can be read without a
            // null check.
            m_EmployeeId = String.Empty;
            m_UserName = String.Empty;
            m_DivisionName = String.Empty;
            m_CompanyName = String.Empty;
            m_MailAddress = String.Empty;
            m_PhoneNumber = String.Empty;
        }

        #region Public Porperties

        /// <summary>
        /// 社員IDを取得します。
        /// </summary>
        public string EmployeeId
        {
            // Read-only: no setter exists, so the value set at construction is the value returned.
            get { return m_EmployeeId; }
        }

        /// <summary>
        /// ユーザー名を取得します。
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
        }

        /// <summary>
        /// 部署名を取得します。
        /// </summary>
        public string DivisionName
        {
            get { return m_DivisionName; }
        }

        /// <summary>
        /// 会社名を取得します。
        /// </summary>
        public string CompanyName
        {
            get { return m_CompanyName; }
        }

        /// <summary>
        /// メールアドレスを取得します。
        /// </summary>
        public string MailAddress
        {
            get { return m_MailAddress; }
        }

        /// <summary>
        /// 電話番号を取得します。
        /// </summary>
        public string PhoneNumber
        {
            // Returns String.Empty for a card made with the parameterless constructor.
            get { return m_PhoneNumber; }
        }
        #endregion
    }
}
