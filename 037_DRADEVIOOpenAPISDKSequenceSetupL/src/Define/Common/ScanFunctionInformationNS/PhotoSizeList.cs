using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// It is the size list of photo scan function information.
    /// </summary>
    public class PhotoSizeList
    {
        /// <summary>
        /// It stores the definition information of this item.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// It is the size of the array that holds the following photo size.
        /// </summary>
        private DefineItem m_ArraySize;
        /// <summary>
        /// It is photo size array consisting of photo size.
        /// </summary>
        private DefineItem m_PhotoSize;
        /// <summary>
        /// Initialization
        /// </summary>
        public PhotoSizeList()
        {
        }
        /// <summary>
        /// Acquire & Set the definition information of this item.
        /// </summary>
        public DefineItem ThisItem
        {
            // All members keep their defaults until assigned, since the constructor sets nothing.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set the array size.
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize and PhotoSize are separate items, and nothing in this class keeps
            // ArraySize in step with the stored photo sizes. Whoever fills the object must set
            // both.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }
        /// <summary>
        /// Acquire & Set the photo size.
        /// </summary>
        public DefineItem PhotoSize
        {
            get { return m_PhotoSize; }
            set { m_PhotoSize = value; }
        }
    }
}
