/*
 * Holds the definition items for a group icon in a set-icon request: the node's own item and a
 * nested ApplicationGroupingSetting object. The class has no logic. Both properties pass straight
 * through to fields that stay null until a caller assigns them.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// GroupIcon定義クラス
    /// </summary>
    public class GroupIcon
    {
        #region メンバ変数

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// ApplicationGroupingSetting型のメンバ変数
        /// </summary>
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;     // ApplicationGroupingSetting

        #endregion

        /// <summary>
        /// GroupIconのコンストラクタ
        /// </summary>
        public GroupIcon()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(SetRemoteSetup.SetIcon.GroupIcon_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティApplicationGroupingSetting(SetRemoteSetup.SetIcon.GroupIcon.ApplicationGroupingSetting)
        /// </summary>
        public ApplicationGroupingSetting ApplicationGroupingSetting
        {
            // The setter replaces the whole nested grouping object; the new object is not merged
            // into an earlier one.
            get { return this.m_ApplicationGroupingSetting; }
            set { this.m_ApplicationGroupingSetting = value; }
        }

        #endregion

    }
}
