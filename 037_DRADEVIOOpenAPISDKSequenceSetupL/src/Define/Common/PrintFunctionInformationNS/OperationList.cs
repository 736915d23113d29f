/*
 * Holds the definitions for an operation list: its own DefineItem, an ArraySize item, and one
 * Operation element definition, not a collection of operations. Nothing is created up front, and
 * each property is a plain get/set over a field that stays unset until assigned.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS {
    public class OperationList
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
        /// This is a single Operation instance; the list shape is expressed only through the
        /// ArraySize member beside it.
        /// </summary>
        private Operation m_Operation;
        /// <summary>
        /// Operation Constructor
        /// </summary>
        public Operation Operation
        {
            get
            {
                return this.m_Operation;
            }
            set
            {
                this.m_Operation = value;
            }
        }
    }
}
