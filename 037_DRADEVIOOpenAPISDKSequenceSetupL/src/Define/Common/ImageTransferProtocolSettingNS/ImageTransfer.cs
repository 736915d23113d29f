/*
 * Holder pairing the object's own ThisItem DefineItem with a nested Security object. Both
 * properties simply get and set their backing fields, and each stays at its default until
 * assigned, with no checks in between.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ImageTransferProtocolSettingNS
{
    public class ImageTransfer
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        private Security m_Security;

        public ImageTransfer()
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
        /// <summary>
        /// Security is not qualified, so it resolves through ImageTransferProtocolSettingNS and the
        /// using directives above.
        /// </summary>
        public Security Security
        {
            get
            {
                return m_Security;
            }
            set
            {
                m_Security = value;
            }
        }
        #endregion
    }
}
