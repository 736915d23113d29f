/*
 * Groups the definition data for a GetBrowserCertificateList response. It holds a DefineItem for
 * the response element, the Common FunctionVersion and Result objects, and a
 * BrowserCertificateDetailsList. There is no constructor or logic: each field starts null and each
 * property simply reads or replaces its field. The class only holds these references for whatever
 * code assigns them.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetBrowserCertificateListNS
{
    /// <summary>
    /// GetBrowserCertificateListの応答データ情報クラス
    /// </summary>
    public class ResGetBrowserCertificateList
    {

        #region フィールド

        /// <summary>
        /// DefineItemクラス
        /// </summary>
        private CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// FunctionVersionクラス
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Resultクラス
        /// </summary>
        private Common.ResultNS.Result m_Result;

        /// <summary>
        /// BrowserCertificateDetailsListクラス
        /// </summary>
        private BrowserCertificateDetailsList m_BrowserCertificateDetailsList;

        #endregion

        #region プロパティ

        /// <summary>
        /// DefineItemクラスプロパティ。
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            // ThisItem describes the response element itself, apart from its children.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// FunctionVersionクラスプロパティ
        /// </summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

        /// <summary>
        /// Resultクラスプロパティ
        /// </summary>
        public Common.ResultNS.Result Result
        {
            // Result is the shared type from Common.ResultNS, the same one other response classes
            // use.
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }

        /// <summary>
        /// BrowserCertificateDetailsListクラスプロパティ
        /// </summary>
        public BrowserCertificateDetailsList BrowserCertificateDetailsList
        {
            // BrowserCertificateDetailsList is the only child whose type belongs to this
            // response's own namespace.
            get { return this.m_BrowserCertificateDetailsList; }
            set { this.m_BrowserCertificateDetailsList = value; }
        }

        #endregion
    }
}
