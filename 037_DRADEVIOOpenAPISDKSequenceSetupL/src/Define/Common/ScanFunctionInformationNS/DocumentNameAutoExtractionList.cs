using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Document Name Auto Extraction List
    /// </summary>
    public class DocumentNameAutoExtractionList
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Array size</summary>
        private DefineItem m_ArraySize;
        /// <summary>Document Name Auto Extraction</summary>
        private DefineItem m_DocumentNameAutoExtraction;

        /// <summary>
        /// Default constructor
        /// </summary>
        public DocumentNameAutoExtractionList()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor is empty, so every member is unset until assigned.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// Array size
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize is set separately from DocumentNameAutoExtraction. This class does not
            // check that the two agree.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }		
        
        /// <summary>
        /// Document Name Auto Extraction
        /// </summary>
        public DefineItem DocumentNameAutoExtraction
        {
            // This holds a single item, not an array. The element count is carried only by
            // ArraySize.
            get { return m_DocumentNameAutoExtraction; }
            set { m_DocumentNameAutoExtraction = value; }
        }		
    }
}
