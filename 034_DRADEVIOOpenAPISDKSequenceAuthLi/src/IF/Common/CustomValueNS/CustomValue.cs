namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomValueNS
{
    /// <summary>
    /// Custom value element of the authentication messages: the ID of the custom authentication screen it came from.
    /// </summary>
    public class CustomValue
    {
        public string ID { get; set; }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public CustomValue Clone()
        {
            return new CustomValue { ID = ID };
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(CustomValue obj)
        {
            return obj != null && ID == obj.ID;
        }
    }
}
