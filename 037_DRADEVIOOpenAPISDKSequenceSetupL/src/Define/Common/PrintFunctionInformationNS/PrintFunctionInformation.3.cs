using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS {
    /// <summary>
    /// Queue definition. Index, Enable and Name are independent items, so nothing here keeps
    /// indexes unique across queues or requires a name.
    /// </summary>
    public class Queue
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

        private DefineItem m_Index;
        /// <summary>
        /// Index Constructor
        /// </summary>
        public DefineItem Index
        {
            get
            {
                return this.m_Index;
            }
            set
            {
                this.m_Index = value;
            }
        }

        /// <summary>
        /// Enable is a DefineItem, not a bool, so no true or false typing applies at this level.
        /// </summary>
        private DefineItem m_Enable;
        /// <summary>
        /// Enable Constructor
        /// </summary>
        public DefineItem Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        private DefineItem m_Name;
        /// <summary>
        /// Name Constructor
        /// </summary>
        public DefineItem Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }
    }
    /// <summary>
    /// ArraySize plus a single Operation definition rather than a collection. This class does not
    /// keep the size and the element in step.
    /// </summary>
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

        private Operation m_Operation;
        /// <summary>
        /// Operation Constructor
        /// </summary>
        public Operation Operation
        {
            // Returns the shared reference, so editing the returned Operation edits this list's
            // definition.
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
    /// <summary>
    /// Same list shape as OperationList: one InterpreterInfo definition and a separate ArraySize
    /// item, with no link enforced between them.
    /// </summary>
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
