/*
 * Holder for a media info list that keeps ThisItem for the list object, an ArraySize DefineItem
 * and one MediaInfo object. Its properties only store and return their fields.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MediaInfoListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MediaInfoListNS
{
    public class MediaInfoList
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        private DefineItem m_ArraySize; //int 必須属性ナシ
        /// <summary>
        /// Fully qualified to the MediaInfoNS namespace, which this file does not import. Only one
        /// MediaInfo is held, and ArraySize is neither derived from it nor checked against it here.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MediaInfoNS.MediaInfo m_MediaInfo;

        public MediaInfoList()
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
        public DefineItem ArraySize
        {
            get
            {
                return m_ArraySize;
            }
            set
            {
                m_ArraySize = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MediaInfoNS.MediaInfo MediaInfo
        {
            get
            {
                return m_MediaInfo;
            }
            set
            {
                m_MediaInfo = value;
            }
        }
        #endregion
    }
}
