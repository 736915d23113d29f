/*
 * Groups three DefineItem values, ThisItem, UserName and UserPassword, behind plain get/set
 * properties; nothing here reads, checks or links them, and no call order is needed.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DeviceLoginSettingNS
{
    public class OperatorInfo
    {
        /// <summary>
        /// Each field gets its own new DefineItem per instance, so the getters never return null
        /// unless a setter stored null.
        /// </summary>
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private DefineItem m_UserName = new DefineItem();
        private DefineItem m_UserPassword = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //UserName
        public DefineItem UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }
        //UserPassword
        public DefineItem UserPassword
        {
            get { return this.m_UserPassword; }
            set { this.m_UserPassword = value; }
        }
    }
}
