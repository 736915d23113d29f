/*
 * Bundles device configuration information: a DefineItem for the object, a list of version
 * information, controller information and enhanced font information. The four properties only
 * store and return their fields, so the object is a passive container whose members are null until
 * a caller assigns them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MFPConfigurationInformationNS
{
    public class MFPConfigurationInformation
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// Version details come as a list type, while controller and font information are single
        /// objects.
        /// </summary>
        private VersionInformationList m_VersionInformationList;
        private ControllerInformation m_ControllerInformation;
        private EnhancedFontInformation m_EnhancedFontInformation;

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
        /// VersionInformtationList プロパティ
        /// </summary>
        public VersionInformationList VersionInformationList
        {
            set
            {
                this.m_VersionInformationList = value;
            }
            get
            {
                return this.m_VersionInformationList;
            }
        }

        /// <summary>
        /// ControllerInformation プロパティ
        /// </summary>
        public ControllerInformation ControllerInformation
        {
            // Controller and font information are independent of the version list; replacing one
            // leaves the others as they were.
            set
            {
                this.m_ControllerInformation = value;
            }
            get
            {
                return this.m_ControllerInformation;
            }
        }

        /// <summary>
        /// EnhancedFontInformation プロパティ
        /// </summary>
        public EnhancedFontInformation EnhancedFontInformation
        {
            set
            {
                this.m_EnhancedFontInformation = value;
            }
            get
            {
                return this.m_EnhancedFontInformation;
            }
        }
    }
}
