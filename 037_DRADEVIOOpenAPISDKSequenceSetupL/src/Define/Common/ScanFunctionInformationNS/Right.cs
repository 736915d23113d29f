/*
 * Holds the definition items for the Right node under scan function information: its own item and
 * a MIN and MAX pair, mirroring Left. It does no checking. Each property forwards to its private
 * field, and the empty constructor leaves all three null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// Right定義クラス
    /// </summary>
    public class Right
    {
        #region メンバ変数
        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_MIN;     // MIN

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_MAX;     // MAX
        #endregion

        /// <summary>
        /// Rightのコンストラクタ
        /// </summary>
        public Right()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(SetRemoteSetup.Common.ScanFunctionInformation.Right_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティMIN(SetRemoteSetup.Common.ScanFunctionInformation.Right.MIN)
        /// </summary>
        public DefineItem MIN
        {
            // MIN and MAX are independent fields. Nothing here enforces an order between them or
            // requires both to be present.
            get { return this.m_MIN; }
            set { this.m_MIN = value; }
        }

        /// <summary>
        /// プロパティMAX(SetRemoteSetup.Common.ScanFunctionInformation.Right.MAX)
        /// </summary>
        public DefineItem MAX
        {
            // Returns the stored MAX item as it is, or null if it was never assigned.
            get { return this.m_MAX; }
            set { this.m_MAX = value; }
        }

        #endregion
    }
}
