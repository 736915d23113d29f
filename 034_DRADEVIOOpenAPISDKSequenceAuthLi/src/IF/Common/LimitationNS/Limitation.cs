namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS
{
    /// <summary>
    /// Limitation of a cache counter (used for the box limitation). The library's files read none of its content and only copy and compare it, so an
    /// instance holds no values: a clone is a new instance and any non-null instance is equal.
    /// </summary>
    public class Limitation
    {
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public Limitation Clone()
        {
            return new Limitation();
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(Limitation obj)
        {
            return obj != null;
        }
    }
}
