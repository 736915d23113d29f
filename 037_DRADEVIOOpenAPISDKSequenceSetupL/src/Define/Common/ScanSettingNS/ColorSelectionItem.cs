/*
 * Holder for a color selection item that keeps its own ThisItem DefineItem and a nested
 * ColorModeList object. Each is exposed through a property that stores and returns the field
 * without validation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
{
    public class ColorSelectionItem
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        private ColorModeList m_ColorModeList;

        public ColorSelectionItem()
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
        /// ColorModeList resolves through ScanSettingNS and the imports, and it stays at its
        /// default until assigned.
        /// </summary>
        public ColorModeList ColorModeList
        {
            get
            {
                return m_ColorModeList;
            }
            set
            {
                m_ColorModeList = value;
            }
        }
        #endregion
    }
}
