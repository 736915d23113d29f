namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS
{
    /// <summary>
    /// Any information for the log. The library's files read none of its content and only copy and compare it, so an
    /// instance holds no values: a clone is a new instance and any non-null instance is equal.
    /// </summary>
    public class AnyParameterList
    {
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public AnyParameterList Clone()
        {
            return new AnyParameterList();
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(AnyParameterList obj)
        {
            return obj != null;
        }
    }
}
