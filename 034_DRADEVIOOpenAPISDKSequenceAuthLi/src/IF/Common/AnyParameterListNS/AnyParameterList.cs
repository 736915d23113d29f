namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS
{
    /// <summary>
    /// Any information for the log: the values the application added, in order.
    /// </summary>
    public class AnyParameterList
    {
        private readonly System.Collections.Generic.List<string> m_Values = new System.Collections.Generic.List<string>();

        public System.Collections.Generic.List<string> Values
        {
            get { return m_Values; }
        }

        public void Add(string value)
        {
            m_Values.Add(value);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public AnyParameterList Clone()
        {
            var clone = new AnyParameterList();
            clone.m_Values.AddRange(m_Values);
            return clone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(AnyParameterList obj)
        {
            return obj != null && System.Linq.Enumerable.SequenceEqual(m_Values, obj.m_Values);
        }
    }
}
