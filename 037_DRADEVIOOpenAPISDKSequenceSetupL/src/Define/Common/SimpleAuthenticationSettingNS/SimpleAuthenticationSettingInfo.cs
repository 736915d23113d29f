/*
 * Holds the simple authentication setting as three DefineItem members: the object's own item,
 * Enable and EnhancedServerMode. The properties are direct field accessors with no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SimpleAuthenticationSettingNS
{
    public class SimpleAuthenticationSettingInfo
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        /// <summary>
        /// EnhancedServerMode is stored separately from Enable, and the class sets no rule between
        /// them, so any dependency is handled by the code that reads these items.
        /// </summary>
        private DefineItem m_EnhancedServerMode;

        /// <summary>
        /// ThisItem プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            set
            {
                this.m_ThisItem = value;
            }
            get
            {
                return this.m_ThisItem;
            }
        }

        /// <summary>
        /// Enable プロパティ
        /// </summary>
        public DefineItem Enable
        {
            set
            {
                this.m_Enable = value;
            }
            get
            {
                return this.m_Enable;
            }
        }

        /// <summary>
        /// EnhancedServerMode プロパティ
        /// </summary>
        public DefineItem EnhancedServerMode
        {
            set
            {
                this.m_EnhancedServerMode = value;
            }
            get
            {
                return this.m_EnhancedServerMode;
            }
        }
    }
}
