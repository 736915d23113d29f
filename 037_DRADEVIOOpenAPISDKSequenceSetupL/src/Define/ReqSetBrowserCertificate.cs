/*
 * Carries the parts of a request that sets a browser certificate: an optional function version and
 * operator info, then the certificate type, password, file name, signed form and file content
 * items. Each value is held by reference in a private field behind a get/set pair, with no
 * defaults and no checks. A newly constructed instance therefore has every member null.
 */
using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace ReqSetBrowserCertificateNS
    {
        /// <summary>
        /// FunctionVersion comes from Common.FunctionVersionNS through the using directive.
        /// OperatorInfo is looked up by name from this namespace outward.
        /// </summary>
        public class ReqSetBrowserCertificate
        {
            // ユーザーによって指定されたデータ

            // request Xml 情報の自身のデータ
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // <FunctionVersion> (Min:0, Max:1)
            private FunctionVersion m_FunctionVersion;

            // <OperatorInfo> (Min:0, Max:1)
            private OperatorInfo m_OperatorInfo;

            // <CertificateType> (Min:1, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_CertificateType;

            // <Password> (Min:1, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Password;

            // <FileName> (Min:1, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_FileName;

            // <SignedForm> (Min:1, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_theSignedForm;


            // <FileStream> (Min:1, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_FileStream;


            public ReqSetBrowserCertificate()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            public FunctionVersion FunctionVersion
            {
                get { return m_FunctionVersion; }
                set { m_FunctionVersion = value; }
            }

            public OperatorInfo OperatorInfo
            {
                get { return m_OperatorInfo; }
                set { m_OperatorInfo = value; }
            }

            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem CertificateType
            {
                get { return m_CertificateType; }
                set { m_CertificateType = value; }
            }

            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Password
            {
                get { return m_Password; }
                set { m_Password = value; }
            }

            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem FileName
            {
                get { return m_FileName; }
                set { m_FileName = value; }
            }

            /// <summary>
            /// The property keeps the lower-case name theSignedForm to match its field, while the
            /// element it stands for is noted as SignedForm.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem theSignedForm
            {
                 get { return m_theSignedForm; }
                set { m_theSignedForm = value; }
            }


            /// <summary>
            /// FileStream is a DefineItem, not a System.IO stream; System.IO is not imported here.
            /// The item holds whatever value the caller stores in it.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem FileStream
            {
                get { return m_FileStream; }
                set { m_FileStream = value; }
            }


        }
    }
}
