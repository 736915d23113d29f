/*
 * Describes the response to a get-browser-application-certificate request. It combines the shared
 * FunctionVersion and Result objects with three DefineItems: FileName, theSignedForm and
 * FileStream. Every property only stores or returns its field, so callers fill each part
 * separately.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetBrowserApplicationCertificateNS
{
    public class ResGetBrowserApplicationCertificate
    {
        private DefineItem m_ThisItem;
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// FunctionVersion and Result are composite types from the shared Common namespaces. The
        /// same pair appears on the set-side response, so code that reads those two members can
        /// treat both responses alike.
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// The three file-related entries are DefineItems like ThisItem, not strings or streams.
        /// Each starts as null until a setter assigns it.
        /// </summary>
        private DefineItem m_FileName;
        private DefineItem m_theSignedForm;
        private DefineItem m_FileStream;

        //属性の宣言
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        public DefineItem FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        /// <summary>
        /// The property keeps the lower-case name theSignedForm. That same name appears as a copy
        /// path in the certificate conversion tables, so renaming it would break those path
        /// lookups.
        /// </summary>
        public DefineItem theSignedForm
        {
            get { return m_theSignedForm; }
            set { m_theSignedForm = value; }
        }

        public DefineItem FileStream
        {
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }

    }
}
