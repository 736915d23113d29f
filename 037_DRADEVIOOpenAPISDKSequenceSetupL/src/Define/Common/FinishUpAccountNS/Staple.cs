/*
 * Holds the staple-related values as three DefineItem references: ThisItem for the node itself,
 * with OnePoint and MultiPoint beside it. Each property is a plain get/set over a private field
 * with no checks, so every value is null until a caller assigns it, and a set replaces the stored
 * reference.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FinishUpAccountNS {
    /// <summary>
    /// staple information.
    /// </summary>
    public class Staple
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
        /// OnePoint and MultiPoint are independent fields, so setting one never clears or changes
        /// the other.
        /// </summary>
        private DefineItem m_OnePoint;
        /// <summary>
        /// OnePoint Constructor
        /// </summary>
        public DefineItem OnePoint
        {
            get
            {
                return this.m_OnePoint;
            }
            set
            {
                this.m_OnePoint = value;
            }
        }
        private DefineItem m_MultiPoint;
        /// <summary>
        /// MultiPoint Constructor
        /// </summary>
        public DefineItem MultiPoint
        {
            get
            {
                return this.m_MultiPoint;
            }
            set
            {
                this.m_MultiPoint = value;
            }
        }
    }
}
