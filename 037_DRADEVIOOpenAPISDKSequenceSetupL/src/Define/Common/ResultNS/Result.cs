using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS
{
    /// <summary>
    /// It has the result of each API execution.
    /// </summary>
    public class Result
    {
        /// <summary>
        /// It has a definition of itself.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Stores the execution result.
        /// </summary>
        private DefineItem m_ResultInfo;
        /// <summary>
        /// Memberwise returns the error info if the execution result is an error.
        /// </summary>
        private ErrorInfo m_ErrorInfo;
        /// <summary>
        /// Initialization
        /// </summary>
        public Result()
        {
        }
        /// <summary>
        /// Acquire & Set the definition information of itself.
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor assigns nothing, so all three members stay at their defaults until
            // set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set the execution result.
        /// </summary>
        public DefineItem ResultInfo
        {
            // ResultInfo and ErrorInfo are set separately. This class does not clear ErrorInfo
            // when ResultInfo changes, and does not require ErrorInfo on an error.
            get { return m_ResultInfo; }
            set { m_ResultInfo = value; }
        }
        /// <summary>
        /// Acquire & Set the error info.
        /// </summary>
        public ErrorInfo ErrorInfo
        {
            get { return m_ErrorInfo; }
            set { m_ErrorInfo = value; }
        }
    }
}
