/*
 * Groups three definition items for a proxy setting: the element itself, Enable and Bypass. Unlike
 * the classes that build their items in field initialisers, every field here starts null, so each
 * getter returns null until its setter has been called. Code reading these properties must assign
 * them first or check for null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// プロキシー設定
    /// </summary>
    public class ApplicationProxySetting
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //プロキシー使用区分
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Enable;

        //プロキシ認証除外ホスト名
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Bypass;


        /// <summary>
        /// Sets nothing, so all three items stay null.
        /// </summary>
        public ApplicationProxySetting()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Bypass
        {
            set { this.m_Bypass = value; }
            get { return this.m_Bypass; }
        }
    }
}
