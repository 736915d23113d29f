using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Extraction List
    /// </summary>
    public class ExtractionList
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Array size</summary>
        private DefineItem m_ArraySize;
        /// <summary>Extraction</summary>
        private DefineItem m_Extraction;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ExtractionList()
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
            // ArraySize is not derived from Extraction. The two are set separately and never
            // compared here.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }		
        
        /// <summary>
        /// Extraction
        /// </summary>
        public DefineItem Extraction
        {
            // This holds a single item, not an array. The count lives only in ArraySize.
            get { return m_Extraction; }
            set { m_Extraction = value; }
        }		
    }
}
