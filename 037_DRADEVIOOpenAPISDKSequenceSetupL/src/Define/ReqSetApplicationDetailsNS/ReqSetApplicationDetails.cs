/*
 * Describes a set-application-details request. It holds the request's own DefineItem plus two
 * nested objects, an ApplicationRegistration and a DetailSetting, each exposed through a
 * pass-through property.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS {
    public class ReqSetApplicationDetails 
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// Unlike the other holders, two of the three members are composite objects rather than
        /// DefineItem values. Each nested object keeps its own DefineItems, and both start as null.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private DetailSetting m_DetailSetting;

        //属性の宣言
        public DefineItem ThisItem { get { return m_ThisItem; } set { m_ThisItem = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public DetailSetting DetailSetting { get { return m_DetailSetting; } set { m_DetailSetting = value; } }
    }
}
