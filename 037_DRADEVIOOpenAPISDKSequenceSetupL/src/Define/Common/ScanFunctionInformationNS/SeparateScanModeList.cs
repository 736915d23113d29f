using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Separate Scan mode List
    /// </summary>
    public class SeparateScanModeList
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Array size</summary>
        private DefineItem m_ArraySize;
        /// <summary>Separate Scan mode</summary>
        private DefineItem m_SeparateScanMode;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SeparateScanModeList()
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
            // ArraySize and SeparateScanMode are independent items. This class does not keep the
            // count in step with the entries.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }		
        
        /// <summary>
        /// Separate Scan mode
        /// </summary>
        public DefineItem SeparateScanMode
        {
            // This holds a single item, not an array. The element count is carried only by
            // ArraySize.
            get { return m_SeparateScanMode; }
            set { m_SeparateScanMode = value; }
        }		
    }
}
