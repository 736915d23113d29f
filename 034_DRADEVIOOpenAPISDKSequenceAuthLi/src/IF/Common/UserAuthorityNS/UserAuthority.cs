namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserAuthorityNS
{
    /// <summary>
    /// User authority information. The library's files read none of its content and only copy and compare it, so an
    /// instance holds no values: a clone is a new instance and any non-null instance is equal.
    /// </summary>
    public class UserAuthority
    {
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public UserAuthority Clone()
        {
            return new UserAuthority();
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(UserAuthority obj)
        {
            return obj != null;
        }
    }
}
