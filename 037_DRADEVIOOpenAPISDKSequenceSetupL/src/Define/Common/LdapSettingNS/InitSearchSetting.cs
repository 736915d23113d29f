/*
 * Holds the initial-search definition under the LDAP setting group as nine DefineItem values:
 * ThisItem for the entry itself and eight more for Name, Email, FaxNo, LastNo, FirstNo, City,
 * CompanyName and Department. Each property is a direct get/set over its own private field, so the
 * class carries data but has no behaviour. The empty constructor leaves all nine fields at their
 * default values, so any item nobody has set reads back as that default.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LdapSettingNS
{
    /// <summary>
    /// Xg邪白fiDefine室uInitSearchSettingsv従
    /// </summary>
    public class InitSearchSetting
    {
        #region Private定
        /// <summary>
        /// 自分自身su
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// Names
        /// </summary>
        private DefineItem m_Name;

        /// <summary>
        /// Emails
        /// </summary>
        private DefineItem m_Email;

        /// <summary>
        /// FaxNos
        /// </summary>
        private DefineItem m_FaxNo;

        /// <summary>
        /// LastNos
        /// </summary>
        private DefineItem m_LastNo;

        /// <summary>
        /// FirstNos
        /// </summary>
        private DefineItem m_FirstNo;

        /// <summary>
        /// Citys
        /// </summary>
        private DefineItem m_City;

        /// <summary>
        /// CompanyNames
        /// </summary>
        private DefineItem m_CompanyName;

        /// <summary>
        /// Departments
        /// </summary>
        private DefineItem m_Department;

        #endregion
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public InitSearchSetting()
        {
        }
        #endregion

        #region Public定
        /// <summary>
        /// 自分自身su
        /// </summary>
        public DefineItem ThisItem
        {
            // ThisItem stands for the search setting as a whole, and the other eight properties
            // each hold one field of it. All nine are independent, and no setter updates another.
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// Names
        /// </summary>
        public DefineItem Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                // Like every setter in this class, this one stores the value unchanged and does no
                // validation, so any value is accepted as it is.
                m_Name = value;
            }
        }

        /// <summary>
        /// Emails
        /// </summary>
        public DefineItem Email
        {
            get
            {
                return this.m_Email;
            }
            set
            {
                m_Email = value;
            }
        }

        /// <summary>
        /// FaxNos
        /// </summary>
        public DefineItem FaxNo
        {
            get
            {
                return this.m_FaxNo;
            }
            set
            {
                m_FaxNo = value;
            }
        }

        /// <summary>
        /// LastNos
        /// </summary>
        public DefineItem LastNo
        {
            // LastNo and FirstNo are kept in separate fields. Nothing here orders them or compares
            // one with the other.
            get
            {
                return this.m_LastNo;
            }
            set
            {
                m_LastNo = value;
            }
        }

        /// <summary>
        /// FirstNos
        /// </summary>
        public DefineItem FirstNo
        {
            get
            {
                return this.m_FirstNo;
            }
            set
            {
                m_FirstNo = value;
            }
        }

        /// <summary>
        /// Citys
        /// </summary>
        public DefineItem City
        {
            get
            {
                return this.m_City;
            }
            set
            {
                m_City = value;
            }
        }

        /// <summary>
        /// CompanyNames
        /// </summary>
        public DefineItem CompanyName
        {
            get
            {
                return this.m_CompanyName;
            }
            set
            {
                m_CompanyName = value;
            }
        }

        /// <summary>
        /// Departments
        /// </summary>
        public DefineItem Department
        {
            get
            {
                return this.m_Department;
            }
            set
            {
                // This is the last setter in the class. A new search field would need its own
                // private field and property pair in this same pattern, because nothing here is
                // generated from a list.
                m_Department = value;
            }
        }

        #endregion
    }
}
