/*
 * Two plain data holders for an account map tree. AccountMap groups a copy section, a print
 * section, a scan section and a fax section, and CopyMap, its copy section, groups a document
 * account list, a general document account list and a finish-up account. Every field starts null
 * and the constructors set nothing, so a node exists only where a caller assigns it. The
 * properties pass references through unchanged, with no validation.
 */
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.Define;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupCheckLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS
{
    public class CopyMap
    {
        CheckData.DefineItem m_ThisItem = null;
        /// <summary>
        /// The two account lists are separate fields of different types; assigning one leaves the
        /// other untouched.
        /// </summary>
        DocumentAccountListNS.DocumentAccountList m_DocumentAccountList = null;
        GeneralDocumentAccountListNS.GeneralDocumentAccountList m_GeneralDocumentAccountList = null;
        FinishUpAccountNS.FinishUpAccount m_FinishUpAccount = null;

        public CopyMap()
        {
        }
        public CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        public DocumentAccountListNS.DocumentAccountList DocumentAccountList
        {
            get { return m_DocumentAccountList; }
            set { m_DocumentAccountList = value; }
        }
        public GeneralDocumentAccountListNS.GeneralDocumentAccountList GeneralDocumentAccountList
        {
            get { return m_GeneralDocumentAccountList; }
            set { m_GeneralDocumentAccountList = value; }
        }
        public FinishUpAccountNS.FinishUpAccount FinishUpAccount
        {
            get { return m_FinishUpAccount; }
            set { m_FinishUpAccount = value; }
        }
    }
    public class AccountMap
    {
        /// <summary>
        /// As in CopyMap, ThisItem carries this node's own DefineItem alongside its child sections.
        /// </summary>
        CheckData.DefineItem m_ThisItem = null;
        /// <summary>
        /// Setting CopyMap stores the caller's instance, so edits made through either reference are
        /// seen by both.
        /// </summary>
        CopyMap m_CopyMap = null;
        PrintMap m_PrintMap = null;
        ScanMap m_ScanMap = null;
        /// <summary>
        /// Fax is held as a list type, while copy, print and scan each hold a single map.
        /// </summary>
        FaxMapList m_FaxMapList = null;

        public AccountMap()
        {
        }
        public CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        public CopyMap CopyMap
        {
            get { return m_CopyMap; }
            set { m_CopyMap = value; }
        }
        public PrintMap PrintMap
        {
            get { return m_PrintMap; }
            set { m_PrintMap = value; }
        }
        public ScanMap ScanMap
        {
            get { return m_ScanMap; }
            set { m_ScanMap = value; }
        }
        public FaxMapList FaxMapList
        {
            get { return m_FaxMapList; }
            set { m_FaxMapList = value; }
        }
    }
}
