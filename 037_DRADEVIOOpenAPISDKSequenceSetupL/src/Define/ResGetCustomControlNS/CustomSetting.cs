/*
 * Holds a custom setting as a DefineItem for the element and a DefineItem ID, each exposed by a
 * bare property. The constructor sets nothing, so ID stays at its default until assigned, and no
 * other member depends on it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomControlNS
{
    /// <summary>
    /// CustomSetting
    /// </summary>
    public class CustomSetting
    {
        /// <summary>
        /// CustomSetting
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ID
        /// </summary>
        private DefineItem m_ID;

        /// <summary>
        /// constructor
        /// </summary>
        public CustomSetting()
        {
        }

        /// <summary>
        /// CustomSetting
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public DefineItem ID
        {
            get { return m_ID; }
            // ID is stored without any range or uniqueness check.
            set { m_ID = value; }
        }

    }
}
