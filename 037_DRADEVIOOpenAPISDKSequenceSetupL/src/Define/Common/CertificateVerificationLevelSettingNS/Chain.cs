/*
 * Pairs two DefineItem values, the item itself and an Enable item, as plain stored properties.
 * Nothing is initialised, so both read as their default until assigned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateVerificationLevelSettingNS
{
    /// <summary>
    /// Chain
    /// </summary>
    public class Chain
    {
        /// <summary>型</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;
        /// <summary>Enable</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Enable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Chain() { }

        /// <summary>
        /// 型
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Enable
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Enable
        {
            // Enable is held as a DefineItem rather than a bool, so its meaning comes from
            // whatever that item carries.
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
