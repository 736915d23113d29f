using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetLanguageDataNS
{
    /// <summary>
    /// returned data to the application(the item of the exit document.(#36-9))
    /// </summary>
    public class ResSetLanguageData
    {
        /// <summary>
        /// All fields start null, and the constructor sets nothing.
        /// </summary>
        private CheckData.DefineItem m_ThisItem;
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        
        /// <summary>
        /// A constructor.
        /// </summary>
        public ResSetLanguageData()
        {
        }

        /// <summary>
        /// The setters store the reference as given, without validation or copying.
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// For obtaining versions of the API specifications supported by MFP.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// This stays null until assigned, so readers cannot assume a result is present.
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }
}
