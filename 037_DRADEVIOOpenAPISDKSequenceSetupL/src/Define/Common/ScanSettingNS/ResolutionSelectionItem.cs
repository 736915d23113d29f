/*
 * Pairs a DefineItem for the selection element with a ResolutionList member, exposed through two
 * plain get/set properties. Nothing is created in the constructor, so ResolutionList stays at its
 * default until assigned, and readers before then must handle that.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
{
    /// <summary>
    /// ResolutionSelectionItem
    /// </summary>
    public class ResolutionSelectionItem
    {
        /// <summary>
        /// ResolutionSelectionItem
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ResolutionList
        /// </summary>
        private ResolutionList m_ResolutionList;

        /// <summary>
        /// constructor
        /// </summary>
        public ResolutionSelectionItem()
        {
        }
        /// <summary>
        /// ResolutionSelectionItem
        /// </summary>
        public DefineItem ThisItem
        {
            // Plain read of the element's own item.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// ResolutionList
        /// </summary>
        public ResolutionList ResolutionList
        {
            get { return m_ResolutionList; }
            // The assigned list is stored without any check on its contents.
            set { m_ResolutionList = value; }
        }

    }
}
