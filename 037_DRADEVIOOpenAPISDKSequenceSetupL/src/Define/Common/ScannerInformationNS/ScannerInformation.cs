/*
 * Describes scanner information as a small tree. ScannerInformation keeps DefineItem values for
 * the node, Color and Adf, plus a ReadingSize child. ReadingSize in turn keeps its own node item
 * plus Max and Min children. Every link is a plain settable reference, so a new ScannerInformation
 * has a null ReadingSize, and callers must create and assign it before reading ReadingSize.Max or
 * ReadingSize.Min.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScannerInformationNS {
    public class ScannerInformation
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

        private DefineItem m_Color;
        /// <summary>
        /// Color Constructor
        /// </summary>
        public DefineItem Color
        {
            get
            {
                return this.m_Color;
            }
            set
            {
                this.m_Color = value;
            }
        }

        private DefineItem m_Adf;
        /// <summary>
        /// Adf Constructor
        /// </summary>
        public DefineItem Adf
        {
            get
            {
                return this.m_Adf;
            }
            set
            {
                this.m_Adf = value;
            }
        }

        /// <summary>
        /// Assigning a new ReadingSize replaces the whole Max/Min pair at once, since both live
        /// inside that object.
        /// </summary>
        private ReadingSize m_ReadingSize;
        /// <summary>
        /// ReadingSize Constructor
        /// </summary>
        public ReadingSize ReadingSize
        {
            get
            {
                return this.m_ReadingSize;
            }
            set
            {
                this.m_ReadingSize = value;
            }
        }
    }
    /// <summary>
    /// Define the maximimum and minimum values for document size.
    /// </summary>
    public class ReadingSize
    {
        /// <summary>
        /// ReadingSize keeps its own ThisItem, separate from the one on ScannerInformation, so each
        /// level of the tree carries its own DefineItem.
        /// </summary>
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
        /// Max and Min are separate types, each held by reference, and nothing here checks that Min
        /// does not exceed Max.
        /// </summary>
        private Max m_Max;
        /// <summary>
        /// Max Constructor
        /// </summary>
        public Max Max
        {
            get
            {
                return this.m_Max;
            }
            set
            {
                this.m_Max = value;
            }
        }

        private Min m_Min;
        /// <summary>
        /// Min Constructor
        /// </summary>
        public Min Min
        {
            get
            {
                return this.m_Min;
            }
            set
            {
                this.m_Min = value;
            }
        }
    }
}
