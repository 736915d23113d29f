using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FaultNS
{
    /// <summary>
    /// 要素 Fault 用のデータ格納クラス
    /// </summary>
    public class Fault
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 faultcode を保存します。</summary>
        private DefineItem m_faultcode;
        /// <summary>要素 faultstring を保存します。</summary>
        private DefineItem m_faultstring;
        /// <summary>要素 detail を保存します。</summary>
        private detail m_detail;

        /// <summary>インスタンス生成</summary>
        public Fault()
        {
        }
        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            // All four members start as null because the constructor assigns nothing.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 faultcode へのアクセスを提供します。</summary>
        public DefineItem faultcode
        {
            get { return m_faultcode; }
            set { m_faultcode = value; }
        }
        /// <summary>要素 faultstring へのアクセスを提供します。</summary>
        public DefineItem faultstring
        {
            get { return m_faultstring; }
            set { m_faultstring = value; }
        }
        /// <summary>要素 detail へのアクセスを提供します。</summary>
        public detail detail
        {
            // The property and its type are both named detail, which C# allows. In expressions the
            // name resolves to the property or the type as the context needs.
            get { return m_detail; }
            set { m_detail = value; }
        }
    } // public class Fault
}
