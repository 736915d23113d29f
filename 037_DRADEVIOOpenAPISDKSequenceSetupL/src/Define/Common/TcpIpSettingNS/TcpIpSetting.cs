/*
 * Holds the TCP/IP setting definition: the item for the block itself and a nested RawPortNoList
 * definition. Both are stored and returned without checks, and nothing here looks at the ports the
 * list may contain.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.TcpIpSettingNS
{
    public class TcpIpSetting
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// RawPortNoList定義クラス
        /// </summary>
        private RawPortNoList m_RawPortNoList;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// RawPortNoList定義プロパティ
        /// </summary>
        public RawPortNoList RawPortNoList
        {
            get { return m_RawPortNoList; }
            set { m_RawPortNoList = value; }
        }
        #endregion
    }
}
