/*
 * A plain data holder for a screen authentication element. It pairs the element's own DefineItem
 * with a Title DefineItem and a CustomSetting object. Each property reads or writes its backing
 * field directly, with no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS {
    public class ScreenAuthentication 
    {
        /// <summary>
        /// There is no constructor, so all three fields start as null and stay null until their
        /// setters are called. Null is also accepted as a value.
        /// </summary>
        private DefineItem m_ThisItem;
        private DefineItem m_Title;
        private CustomSetting m_CustomSetting;

        //属性の宣言
        public DefineItem ThisItem { get { return m_ThisItem; } set { m_ThisItem = value; } }
        public DefineItem Title { get { return m_Title; } set { m_Title = value; } }
        public CustomSetting CustomSetting { get { return m_CustomSetting; } set { m_CustomSetting = value; } }
    }
}
