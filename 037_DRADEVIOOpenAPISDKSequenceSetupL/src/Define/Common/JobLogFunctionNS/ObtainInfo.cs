/*
 * Holds the sequence data definitions for an obtain-info element of the job log function: its own
 * definition and the Total, Account and Audit items. The three item slots are independent. The
 * class sets none of them and checks none, so any of them may be null when read.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.JobLogFunctionNS
{
    public class ObtainInfo
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_Total;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_Account;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_Audit;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public ObtainInfo()
        {
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem Total
        {
            // The getter returns whatever was last assigned, including null, with no fallback to
            // ThisItem or any default.
            get { return m_Total; }
            set { m_Total = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem Account
        {
            get { return m_Account; }
            set { m_Account = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem Audit
        {
            get { return m_Audit; }
            set { m_Audit = value; }
        }

    }
}
