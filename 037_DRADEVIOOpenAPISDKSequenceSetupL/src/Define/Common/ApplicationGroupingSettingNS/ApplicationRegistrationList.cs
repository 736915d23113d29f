/*
 * Describes a list of application registrations in three settable parts: a DefineItem for the
 * list, a DefineItem named ArraySize and one ApplicationRegistration. The properties are plain
 * field accessors that store whatever is assigned, including null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS
{
    public class ApplicationRegistrationList
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;
        /// <summary>
        /// Only a single ApplicationRegistration is held, and the class never compares it with
        /// ArraySize, so any agreement between the count and the content is left to the code that
        /// fills it.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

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
        /// ArraySize プロパティ
        /// </summary>
        public DefineItem ArraySize
        {
            set
            {
                this.m_ArraySize = value;
            }
            get
            {
                return this.m_ArraySize;
            }
        }

        /// <summary>
        /// ApplicationRegistration プロパティ
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set
            {
                this.m_ApplicationRegistration = value;
            }
            get
            {
                return this.m_ApplicationRegistration;
            }
        }

    }
}
