/*
 * Models the browser application certificate setting request XML definition. It holds a DefineItem
 * for the element itself, a FunctionVersion, an OperatorInfo, this namespace's
 * ApplicationRegistration, and Password, FileName, theSignedForm and FileStream items. Unlike the
 * other definition classes, every field is initialized with a new instance, so each getter returns
 * a non-null object until a caller assigns null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS
{
    public class ReqSetBrowserApplicationCertificate
    {
        /// <summary>
        /// Eager initialization lets callers reach every nested object without creating it first.
        /// </summary>
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private FunctionVersion m_FunctionVersion = new FunctionVersion();
        private OperatorInfo m_OperatorInfo = new OperatorInfo();
        /// <summary>
        /// ApplicationRegistration resolves to the class in this same namespace, which carries only
        /// ID and No.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration = new ApplicationRegistration();
        private DefineItem m_Password = new DefineItem();
        private DefineItem m_FileName = new DefineItem();
        private DefineItem m_theSignedForm = new DefineItem();
        private DefineItem m_FileStream = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //FunctionVersion
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
        //OperatorInfo
        public OperatorInfo OperatorInfo
        {
            get { return this.m_OperatorInfo; }
            set { this.m_OperatorInfo = value; }
        }
        //ApplicationRegistration
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }
        //Password
        public DefineItem Password
        {
            // Password is held as an ordinary DefineItem, with no handling of its own in this
            // class.
            get { return this.m_Password; }
            set { this.m_Password = value; }
        }
        //FileName
        public DefineItem FileName
        {
            get { return this.m_FileName; }
            set { this.m_FileName = value; }
        }
        //theSignedForm
        public DefineItem theSignedForm
        {
            get { return this.m_theSignedForm; }
            set { this.m_theSignedForm = value; }
        }
        //FileStream
        public DefineItem FileStream
        {
            // Assigning null replaces the default instance, after which this getter returns null.
            get { return this.m_FileStream; }
            set { this.m_FileStream = value; }
        }
    }
}
