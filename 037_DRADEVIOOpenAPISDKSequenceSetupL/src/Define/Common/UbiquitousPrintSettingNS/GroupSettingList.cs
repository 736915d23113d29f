/*
 * Pairs an ArraySize DefineItem with a single nested GroupSettingInfo object under the node's own
 * item. The class holds one element object, not a collection, and each property is null until
 * assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS
{
    public class GroupSettingList
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;
        private GroupSettingInfo m_GroupSettingInfo;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        public GroupSettingInfo GroupSettingInfo
        {
            get { return m_GroupSettingInfo; }
            set { m_GroupSettingInfo = value; }
        }
    }
}
