using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScannerInformationNS
{
    /// <summary>
    /// 要素 Max 用のデータ格納クラス
    /// </summary> 
    public class Max
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 X を保存します。</summary>
        private DefineItem m_X;
        /// <summary>要素 Y を保存します。</summary>
        private DefineItem m_Y;

        /// <summary>インスタンス生成</summary>
        public Max()
        {
        }
        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            // Each getter returns the stored reference unchanged. All three members stay null
            // until assigned, and changes made through a returned DefineItem show in this record.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 X へのアクセスを提供します。</summary>
        public DefineItem X
        {
            get { return m_X; }
            set { m_X = value; }
        }
        /// <summary>要素 Y へのアクセスを提供します。</summary>
        public DefineItem Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
    }//public class Max
}
