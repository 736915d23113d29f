/*
 * Holds a list node for duplex modes: ThisItem for the node, ArraySize as its own DefineItem, and
 * one DuplexMode DefineItem. Each is a plain stored reference that is null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS {
    public class DuplexModeList
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// ThisItem Constructor
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                this.m_ThisItem = value;
            }
        }

        private DefineItem m_ArraySize;
        /// <summary>
        /// ArraySize Constructor
        /// </summary>
        public DefineItem ArraySize
        {
            get
            {
                return this.m_ArraySize;
            }
            set
            {
                this.m_ArraySize = value;
            }
        }

        /// <summary>
        /// DuplexMode is a single DefineItem rather than a collection. Nothing here ties its
        /// contents to ArraySize, so keeping the two consistent is up to whoever fills them.
        /// </summary>
        private DefineItem m_DuplexMode;
        /// <summary>
        /// DuplexMode Constructor
        /// </summary>
        public DefineItem DuplexMode
        {
            get
            {
                return this.m_DuplexMode;
            }
            set
            {
                this.m_DuplexMode = value;
            }
        }
    }
}
