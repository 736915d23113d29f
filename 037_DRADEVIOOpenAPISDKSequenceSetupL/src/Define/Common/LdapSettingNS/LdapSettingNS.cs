/*
 * Describes LDAP entries as DefineItem-based nodes. LdapDataList pairs a node locator and an
 * array-size entry with a single LdapData member, and ConnectionData pairs a locator with an
 * address entry. Both classes are plain holders whose properties store and return values without
 * checks, and neither creates its members.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LdapSettingNS
{
    /// <summary>
    /// LDAP情報のリスト
    /// </summary>
    public class LdapDataList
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
        /// LDAP情報
        /// </summary>
        private LdapData m_LdapData;

        #region プロパティ

        /// <summary>
        /// 相対パスのアクセサプロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        /// <summary>
        /// 配列数のアクセサプロパティ
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize is a separate entry from the single LdapData held here. The class does not
            // compare the two or enforce any agreement between them.
            get { return this.m_ArraySize; }
            set { this.m_ArraySize = value; }
        }
        /// <summary>
        /// LDAP情報のアクセサプロパティ
        /// </summary>
        public LdapData LdapData
        {
            get { return this.m_LdapData; }
            set { this.m_LdapData = value; }
        }

        #endregion
    }

    /// <summary>
    /// 接続データ
    /// </summary>
    public class ConnectionData
    {
        /// <summary>
        /// Item_.xmlから設定される相対パス
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// アドレス
        /// </summary>
        private DefineItem m_Address;

        #region プロパティ

        /// <summary>
        /// Item_.xmlから設定される相対パスのアクセサプロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            // ConnectionData shares no state with LdapDataList. Each instance keeps its own
            // locator and address.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        /// <summary>
        /// アドレスのアクセサプロパティ
        /// </summary>
        public DefineItem Address
        {
            // Address is held as a DefineItem, so no address format is checked here.
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }

        #endregion
    }
}
