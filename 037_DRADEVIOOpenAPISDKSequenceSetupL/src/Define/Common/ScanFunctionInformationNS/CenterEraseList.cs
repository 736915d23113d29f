using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Center Erase List
    /// </summary>
    public class CenterEraseList
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Array Size</summary>
        private DefineItem m_ArraySize;
        /// <summary>Value</summary>
        private DefineItem m_Value;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CenterEraseList()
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
        /// Array Size
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize and Value are independent. Nothing here ties the count to the entries.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }		
        
        /// <summary>
        /// Value
        /// </summary>
        public DefineItem Value
        {
            // Value is a single item, not an array, and it is stored without checking.
            get { return m_Value; }
            set { m_Value = value; }
        }		
    }
}
