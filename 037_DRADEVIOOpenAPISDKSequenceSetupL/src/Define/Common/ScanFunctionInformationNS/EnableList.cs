/*
 * Holds three DefineItem references for an array-type setting: the group itself, its array size
 * and the per-entry enable flag. All three start null and are read and replaced through plain
 * properties without validation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class EnableList
    {
        // 本体にパスワードをかけられるスキャン原稿種類データフォーマット
        private DefineItem m_ThisItem = null;

        // 配列数
        private DefineItem m_ArraySize = null;

        // 有効／無効
        private DefineItem m_Enable = null;

        // コンストラクタ
        public EnableList()
        {
        }

        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// The array size is kept as its own item, separate from the entry it counts.
        /// </summary>
        public DefineItem ArraySize
        {
            get { return this.m_ArraySize; }
            set { this.m_ArraySize = value; }
        }

        public DefineItem Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
