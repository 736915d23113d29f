/*
 * Holds the item definitions for one print queue entry: the entry itself plus its Index, Enable
 * and Name items, all DefineItem objects. There is no explicit constructor and no field
 * initializer, so every property returns null until a caller sets it. The setters accept any
 * value, null included.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS {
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

        /// <summary>
        /// Index, Enable and Name are independent of each other; setting one has no effect on the
        /// others or on ThisItem.
        /// </summary>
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
}
