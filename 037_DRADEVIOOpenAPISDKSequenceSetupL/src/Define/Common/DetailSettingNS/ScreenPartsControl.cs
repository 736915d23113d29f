/*
 * Pairs the element's own DefineItem with an ID item for a screen parts control. Both fields start
 * null and the empty constructor leaves them so. ThisItem and ID therefore return null until
 * assigned, and callers must set both before reading them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenApplicationKeyNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MessageBoxNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DelimiterParameterNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// ScreenPartsControl
    /// </summary>
    public class ScreenPartsControl
    {
        /// <summary>
        /// ScreenPartsControl
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ID
        /// </summary>
        private DefineItem m_ID;

        /// <summary>
        /// constructor
        /// </summary>
        public ScreenPartsControl()
        {
        }
        /// <summary>
        /// ScreenPartsControl
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            // Stores the value as given; no check is made, so a null value is kept.
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public DefineItem ID
        {
            get { return m_ID; }
            // Replaces the ID item outright; no check is made against ThisItem or any other item.
            set { m_ID = value; }
        }

    }
}
