/*
 * Holds the definitions for an interpreter-info list: the list's own DefineItem, an ArraySize
 * item, and a single InterpreterInfo element definition rather than a collection of them. Each
 * member is a plain field behind a get/set property, and none of them is created here.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS {
    public class InterpreterInfoList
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

        /// <summary>
        /// ArraySize is kept as its own DefineItem next to the element and is not derived from any
        /// collection in this class.
        /// </summary>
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

        private InterpreterInfo m_InterpreterInfo;
        /// <summary>
        /// InterpreterInfo Constructor
        /// </summary>
        public InterpreterInfo InterpreterInfo
        {
            get
            {
                return this.m_InterpreterInfo;
            }
            set
            {
                this.m_InterpreterInfo = value;
            }
        }
    }
}
