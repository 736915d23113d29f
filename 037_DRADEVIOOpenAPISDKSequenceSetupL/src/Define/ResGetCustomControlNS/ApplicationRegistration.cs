/*
 * Has the same shape as the delete-application response entry, but under the get-custom-control
 * namespace: ThisItem and No are stored as DefineItem values through unchecked setters and
 * getters.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomControlNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomControlNS
{
    /// <summary>
    /// アプリケーション情報（通信データ）
    /// </summary>
    /// 
    public class ApplicationRegistration
    {
        private DefineItem m_ThisItem;
        private DefineItem m_No;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        { }

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        /// <summary>
        /// No is held as a DefineItem, like ThisItem, and not as a number.
        /// </summary>
        public DefineItem No
        {
            set { m_No = value; }
            get { return m_No; }
        }
    }
}
