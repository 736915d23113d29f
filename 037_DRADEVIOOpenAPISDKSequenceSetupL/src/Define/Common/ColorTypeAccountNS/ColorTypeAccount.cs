/*
 * Groups the per-color account definitions of a scanned document: a DefineItem for the node itself
 * and four PrintSideAccount objects, one each for full color, black, mono color and no image. Each
 * property is a plain get/set over its backing field with no checks, so null is stored as given
 * and the four color slots are set independently of each other. Nothing is created in the
 * constructor, so callers must fill each slot before reading through it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ColorTypeAccountNS
{
    /// <summary>
    /// WSスキャン原稿カラースキャン属性アカウント情報
    /// </summary>
    public class ColorTypeAccount
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// フルカラー属性アカウント情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintSideAccountNS.PrintSideAccount m_FullColor;

        /// <summary>
        /// 白黒属性アカウント情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintSideAccountNS.PrintSideAccount m_Black;

        /// <summary>
        /// 単色カラー属性アカウント情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintSideAccountNS.PrintSideAccount m_MonoColor;

        /// <summary>
        /// 画像なし属性アカウント情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintSideAccountNS.PrintSideAccount m_NoImage;

        /// <summary>
        /// Leaves ThisItem and all four color slots null.
        /// </summary>
        public ColorTypeAccount()
        {
        }


        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        /// <summary>
        /// All four color properties use the same PrintSideAccount type and differ only in which
        /// backing field they read and write.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintSideAccountNS.PrintSideAccount FullColor
        {
            set { m_FullColor = value; }
            get { return m_FullColor; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintSideAccountNS.PrintSideAccount Black
        {
            set { m_Black = value; }
            get { return m_Black; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintSideAccountNS.PrintSideAccount MonoColor
        {
            set { m_MonoColor = value; }
            get { return m_MonoColor; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintSideAccountNS.PrintSideAccount NoImage
        {
            set { m_NoImage = value; }
            get { return m_NoImage; }
        }
    }
}
