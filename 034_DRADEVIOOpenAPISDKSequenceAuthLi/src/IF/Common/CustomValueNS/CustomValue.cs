namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomValueNS
{
    /// <summary>
    /// Custom value element of the authentication messages. The library's files read none of its content and only copy and compare it, so an
    /// instance holds no values: a clone is a new instance and any non-null instance is equal.
    /// </summary>
    public class CustomValue
    {
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public CustomValue Clone()
        {
            return new CustomValue();
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(CustomValue obj)
        {
            return obj != null;
        }
    }
}
