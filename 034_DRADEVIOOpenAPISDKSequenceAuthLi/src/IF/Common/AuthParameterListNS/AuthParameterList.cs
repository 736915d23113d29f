namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthParameterListNS
{
    /// <summary>
    /// Authentication parameters. The library's files read none of its content and only copy and compare it, so an
    /// instance holds no values: a clone is a new instance and any non-null instance is equal.
    /// </summary>
    public class AuthParameterList
    {
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public AuthParameterList Clone()
        {
            return new AuthParameterList();
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(AuthParameterList obj)
        {
            return obj != null;
        }
    }
}
