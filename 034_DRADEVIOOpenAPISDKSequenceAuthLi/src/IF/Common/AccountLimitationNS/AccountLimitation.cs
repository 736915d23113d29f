namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS
{
    /// <summary>
    /// Account limitation of a cache counter. The library's files read none of its content and only copy and compare it, so an
    /// instance holds no values: a clone is a new instance and any non-null instance is equal.
    /// </summary>
    public class AccountLimitation
    {
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public AccountLimitation Clone()
        {
            return new AccountLimitation();
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(AccountLimitation obj)
        {
            return obj != null;
        }
    }
}
