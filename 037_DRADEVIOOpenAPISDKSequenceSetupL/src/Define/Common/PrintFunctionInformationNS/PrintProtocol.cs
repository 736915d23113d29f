/*
 * Groups the definitions for a print-protocol element: one DefineItem for the element and three
 * nested holders, RawPortInfoList, LprInfo and IppInfo. The nesting lets a single PrintProtocol
 * reach each protocol's own definitions, but the class itself only stores the references and adds
 * no logic.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
    public class PrintProtocol
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private RawPortInfoList m_RawPortInfoList;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private LprInfo m_LprInfo;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private IppInfo m_IppInfo;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public PrintProtocol()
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
        public RawPortInfoList RawPortInfoList
        {
            // Only ThisItem is a DefineItem here; the other three slots are separate types, so
            // code that expects a DefineItem on every property has to branch.
            get { return m_RawPortInfoList; }
            set { m_RawPortInfoList = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public LprInfo LprInfo
        {
            get { return m_LprInfo; }
            set { m_LprInfo = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public IppInfo IppInfo
        {
            get { return m_IppInfo; }
            set { m_IppInfo = value; }
        }

    }
}
