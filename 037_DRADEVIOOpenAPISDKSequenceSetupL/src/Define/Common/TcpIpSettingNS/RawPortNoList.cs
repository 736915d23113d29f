/*
 * Models a list of raw port numbers as a node locator, an array-size entry and one RawPortNo
 * member, each behind a plain get/set property.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.TcpIpSettingNS
{
    /// <summary>
    /// ローポート番号リスト
    /// </summary>
    public class RawPortNoList
    {
        /// <summary>
        /// 相対パス
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// 配列数
        /// </summary>
        private DefineItem m_ArraySize;

        /// <summary>
        /// ローポート番号
        /// </summary>
        private RawPortNo m_RawPortNo;

        #region プロパティ

        /// <summary>
        /// 相対パスアクセサ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        /// <summary>
        /// 配列数アクセサ
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize and RawPortNo are stored independently. Nothing here checks that the size
            // entry agrees with the port data.
            get { return this.m_ArraySize; }
            set { this.m_ArraySize = value; }
        }
        /// <summary>
        /// ローポート番号アクセサ
        /// </summary>
        public RawPortNo RawPortNo
        {
            // The setter accepts any value without checks, and the getter returns it unchanged.
            get { return this.m_RawPortNo; }
            set { this.m_RawPortNo = value; }
        }

        #endregion
    }
}
