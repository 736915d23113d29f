/*
 * Describes the default panel switching setting as four references: the node's own DefineItem, a
 * DefineItem for the default panel status, a ShortCutList of panel switch entries, and a
 * DefineItem for the factory default screen. Properties store and return the references unchanged,
 * and the empty constructor leaves all four null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DefaultPanelSettingNS
{
    /// <summary>
    /// デフォルトパネル切り替え設定
    /// </summary>
    public class DefaultPanelSetting
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //デフォルトパネル設定
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_DefaultPanelStatus;

        //パネル切替リスト
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.ShortCutList m_ShortCutList;

        //工場出荷時のデフォルト画面
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_InitialDefaultPanel;


        public DefaultPanelSetting()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem DefaultPanelStatus
        {
            set { this.m_DefaultPanelStatus = value; }
            get { return this.m_DefaultPanelStatus; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS.ShortCutList ShortCutList
        {
            set { this.m_ShortCutList = value; }
            get { return this.m_ShortCutList; }
        }

        /// <summary>
        /// Kept apart from DefaultPanelStatus, so the current setting and the factory initial panel
        /// are read through two different items.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem InitialDefaultPanel
        {
            set { this.m_InitialDefaultPanel = value; }
            get { return this.m_InitialDefaultPanel; }
        }
    }
}
