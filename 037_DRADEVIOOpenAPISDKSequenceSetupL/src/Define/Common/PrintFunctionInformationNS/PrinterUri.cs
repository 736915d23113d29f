/*
 * Holds the PrinterUri element as three DefineItem references, the usage state, Index and UriInfo,
 * each set and read without checks.
 */
using System; 
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// 要素 PrinterUri 用のデータ格納クラス
    /// </summary> 
    public class PrinterUri
    {
        /// <summary>要素使用状態を保存します。</summary> 
        private DefineItem m_ThisItem;
        /// <summary>要素 Index を保存します。</summary> 
        private DefineItem m_Index;
        /// <summary>要素 UriInfo を保存します。</summary> 
        private DefineItem m_UriInfo;
        /// <summary>インスタンス生成</summary> 
        public PrinterUri()
        {
        }

        /// <summary>要素使用状態へのアクセスを提供します。</summary> 
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 Index へのアクセスを提供します。</summary> 
        public DefineItem Index
        {
            // Index is stored as a DefineItem, not as a number, so no range check happens here.
            get { return m_Index; }
            set { m_Index = value; }
        }
        /// <summary>要素 UriInfo へのアクセスを提供します。</summary> 
        public DefineItem UriInfo
        {
            // UriInfo is kept as assigned, and this class does no parsing or URI validation.
            get { return m_UriInfo; }
            set { m_UriInfo = value; }
        }
    }
}
