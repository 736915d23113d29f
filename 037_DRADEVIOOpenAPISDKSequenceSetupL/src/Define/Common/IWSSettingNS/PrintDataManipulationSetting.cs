/*
 * Holds the definition items for a print-data manipulation node under the IWS settings: the node's
 * own item plus Enable and ApplicationID child items. It is a passive container. Properties map
 * one-to-one onto private fields with no checks, and the constructor sets nothing, so all three
 * are null on a fresh instance.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IWSSettingNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// PrintDataManipulationSetting定義クラス
    /// </summary>
    public class PrintDataManipulationSetting
    {
        #region メンバ変数

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_Enable;     // Enable

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ApplicationID;     // ApplicationID

        #endregion

        /// <summary>
        /// PrintDataManipulationSettingのコンストラクタ
        /// </summary>
        public PrintDataManipulationSetting()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(SetRemoteSetup.Common.IWSSetting.PrintDataManipulationSetting_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティEnable(SetRemoteSetup.Common.IWSSetting.PrintDataManipulationSetting.Enable)
        /// </summary>
        public DefineItem Enable
        {
            // Enable and ApplicationID are independent fields. This class does not require
            // ApplicationID to be set when Enable is, and does not clear it when Enable is
            // cleared.
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// プロパティApplicationID(SetRemoteSetup.Common.IWSSetting.PrintDataManipulationSetting.ApplicationID)
        /// </summary>
        public DefineItem ApplicationID
        {
            get { return this.m_ApplicationID; }
            set { this.m_ApplicationID = value; }
        }

        #endregion

    }
}
