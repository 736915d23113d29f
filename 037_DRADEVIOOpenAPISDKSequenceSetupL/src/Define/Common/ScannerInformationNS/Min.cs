using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScannerInformationNS
{
    /// <summary>
    /// Have the minimum document size of the scan function information.
    /// </summary>
    public class Min
    {
        /// <summary>
        /// Misc for storing this item information.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Misc for storing the minimum X.
        /// </summary>
        private DefineItem m_X;
        /// <summary>
        /// It stores the minimum Y.
        /// </summary>
        private DefineItem m_Y;
        /// <summary>
        /// The constructor assigns nothing, so ThisItem, X and Y keep their defaults until set.
        /// </summary>
        public Min()
        {
        }
        /// <summary>
        /// Get, Set Definition itemProperty to store.
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Get, Set Minimum property that store the X.
        /// </summary>
        public DefineItem X
        {
            // X and Y are stored independently. This class does not compare them with each other
            // or with any maximum size.
            get { return m_X; }
            set { m_X = value; }
        }
        /// <summary>
        /// Get, Set Minimum property that store the Y.
        /// </summary>
        public DefineItem Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
    }
}
