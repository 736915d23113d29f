/*
 * Holds the definition items for an icon in a get-icon request: the node's own item and a No item.
 * Both properties read and write their fields directly with no validation, and both are null on a
 * new instance.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// Icon定義クラス
    /// </summary>
    public class Icon
    {
        #region メンバ変数

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_No;     // No

        #endregion

        /// <summary>
        /// Iconのコンストラクタ
        /// </summary>
        public Icon()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(GetRemoteSetup.GetIcon.Icon_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティNo(GetRemoteSetup.GetIcon.Icon.No)
        /// </summary>
        public DefineItem No
        {
            // No is held as a DefineItem like the other members, and nothing here checks its
            // value.
            get { return this.m_No; }
            set { this.m_No = value; }
        }

        #endregion

    }
}
