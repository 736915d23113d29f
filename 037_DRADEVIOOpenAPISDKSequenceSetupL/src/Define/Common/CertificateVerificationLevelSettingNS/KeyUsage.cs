/*
 * Holds the key-usage definition as a plain data object with two DefineItem values, one for the
 * entry itself and one for its Enable item. The empty constructor assigns nothing, so both fields
 * keep their default value until a caller sets them. Each property reads or writes its field
 * directly, with no check or side effect.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateVerificationLevelSettingNS
{
    /// <summary>
    /// Xg邪白fiDefine室uKeyUsagesv従
    /// </summary>
    public class KeyUsage
    {
        #region Private定
        /// <summary>
        /// 自分自身su
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// Enables
        /// </summary>
        private DefineItem m_Enable;

        #endregion
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public KeyUsage()
        {
        }
        #endregion

        #region Public定
        /// <summary>
        /// 自分自身su
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                // Stores whatever value is passed and replaces the earlier item without validating
                // it.
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// Enables
        /// </summary>
        public DefineItem Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        #endregion
    }
}
