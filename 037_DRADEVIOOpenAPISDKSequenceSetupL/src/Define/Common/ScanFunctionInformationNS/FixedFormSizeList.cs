/*
 * Describes a list of fixed form sizes through three DefineItems: one for the list element itself,
 * one for its ArraySize, and a single FixedFormSize item rather than a collection. The class keeps
 * no count of its own and never compares ArraySize with anything, so callers must keep the two
 * consistent themselves.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// FixedFormSizeList
    /// </summary>
    public class FixedFormSizeList
    {
        /// <summary>
        /// FixedFormSizeList
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ArraySize
        /// </summary>
        private DefineItem m_ArraySize;
        /// <summary>
        /// FixedFormSize
        /// </summary>
        private DefineItem m_FixedFormSize;

        /// <summary>
        /// constructor
        /// </summary>
        public FixedFormSizeList()
        {
        }
        /// <summary>
        /// FixedFormSizeList
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// ArraySize
        /// </summary>
        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            // Stores ArraySize as given; assigning it neither resizes nor touches FixedFormSize.
            set { m_ArraySize = value; }
        }
        /// <summary>
        /// FixedFormSize
        /// </summary>
        public DefineItem FixedFormSize
        {
            get { return m_FixedFormSize; }
            set { m_FixedFormSize = value; }
        }

    }
}
