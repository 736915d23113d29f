/*
 * Holder for the application registration response, made of its own ThisItem, a nested
 * ApplicationRegistration object and a RemainingContentAreaSize value. Its properties only store
 * and return fields.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResApplicationRegistrationNS
{
    /// <summary>
    /// アプリケーション登録許可の返答
    /// </summary>
    public class ResApplicationRegistration
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        /// <summary>
        /// Unqualified, so this resolves through ResApplicationRegistrationNS and the imported
        /// namespaces. It does not resolve to any of the Req-side ApplicationRegistration classes,
        /// because those namespaces are not imported here.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration; 
        /// <summary>
        /// Noted as int yet held as a DefineItem, and no range or sign is checked here.
        /// </summary>
        private DefineItem m_RemainingContentAreaSize; //int 必須属性アリ

        public ResApplicationRegistration()
        {
        }
        #region プロパティ
        /// <summary>
        /// このオブジェクトの必須属性 
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return m_ApplicationRegistration;
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }
        public DefineItem RemainingContentAreaSize
        {
            get
            {
                return m_RemainingContentAreaSize;
            }
            set
            {
                m_RemainingContentAreaSize = value;
            }
        }
        #endregion
    }
}
