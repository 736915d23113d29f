namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// Authentication device information of an authentication request. The library's files read none of its content and only copy and compare it, so an
    /// instance holds no values: a clone is a new instance and any non-null instance is equal.
    /// </summary>
    public class AuthenticationDevice
    {
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public AuthenticationDevice Clone()
        {
            return new AuthenticationDevice();
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(AuthenticationDevice obj)
        {
            return obj != null;
        }
    }
}
