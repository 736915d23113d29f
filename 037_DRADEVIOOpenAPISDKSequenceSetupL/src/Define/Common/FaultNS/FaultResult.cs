using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FaultNS
{
    /// <summary>
    /// 要素 FaultResult 用のデータ格納クラス
    /// </summary>
    public class FaultResult
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 ResultInfo を保存します。</summary>
        private DefineItem m_ResultInfo;
        /// <summary>要素 FaultRequest を保存します。</summary>
        private DefineItem m_FaultRequest;
        /// <summary>要素 ErrorDetails を保存します。</summary>
        private DefineItem m_ErrorDetails;
        /// <summary>要素 ErrorDescription を保存します。</summary>
        private DefineItem m_ErrorDescription;

        /// <summary>インスタンス生成</summary>
        public FaultResult()
        {
        }

        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            // The constructor initializes nothing, so every member, including ThisItem, reads as
            // null until its setter is called.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 ResultInfo へのアクセスを提供します。</summary>
        public DefineItem ResultInfo
        {
            get { return m_ResultInfo; }
            set { m_ResultInfo = value; }
        }
        /// <summary>要素 FaultRequest へのアクセスを提供します。</summary>
        public DefineItem FaultRequest
        {
            // FaultRequest, ErrorDetails and ErrorDescription are independent fields. Setting one
            // does not clear or fill the others, so a record may hold any mix of them.
            get { return m_FaultRequest; }
            set { m_FaultRequest = value; }
        }
        /// <summary>要素 ErrorDetails へのアクセスを提供します。</summary>
        public DefineItem ErrorDetails
        {
            get { return m_ErrorDetails; }
            set { m_ErrorDetails = value; }
        }
        /// <summary>要素 ErrorDescription へのアクセスを提供します。</summary>
        public DefineItem ErrorDescription
        {
            get { return m_ErrorDescription; }
            set { m_ErrorDescription = value; }
        }
    } // public class FaultResult
}
