/*
 * Holds the definitions for a custom scan size: its own DefineItem plus a maximum of type
 * CustomSizeMax and a minimum of type CustomSizeMin. The empty constructor creates none of them,
 * so each member stays unset until a caller assigns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class CustomSize
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private CustomSizeMax m_Max;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private CustomSizeMin m_Min;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public CustomSize()
        {
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public CustomSizeMax Max
        {
            // Max and Min are set independently, and nothing here checks that the minimum
            // definition matches the maximum one.
            get { return m_Max; }
            set { m_Max = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public CustomSizeMin Min
        {
            get { return m_Min; }
            set { m_Min = value; }
        }

    }
}
