/*
 * Records whether a hard disk is present through an Installed item next to ThisItem, using plain
 * field-backed properties and an empty constructor.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.HDDNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    public class HDD
    {
        private CheckData.DefineItem m_ThisItem;
        /// <summary>
        /// Installed is a DefineItem rather than a bool, so whatever the caller stores is returned
        /// unchanged, with no conversion or check.
        /// </summary>
        private CheckData.DefineItem m_Installed;

        public HDD()
        {
        }

        public CheckData.DefineItem ThisItem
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

        public CheckData.DefineItem Installed
        {
            get
            {
                return this.m_Installed;
            }
            set
            {
                this.m_Installed = value;
            }
        }
    }
}
