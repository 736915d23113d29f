/*
 * Describes the response to a set-browser-application-certificate request. It holds its own
 * DefineItem and the shared FunctionVersion and Result objects, with properties that store and
 * return fields unchanged.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetBrowserApplicationCertificateNS
{
    public class ResSetBrowserApplicationCertificate
    {
        /// <summary>
        /// Unlike the get-side response, this one carries no file entries; only the shared version
        /// and result parts come back.
        /// </summary>
        private DefineItem m_ThisItem;
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;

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
    }
}
