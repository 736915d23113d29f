/*
 * Holds one settings group as plain references: a parent item, nine leaf items of type
 * CheckData.DefineItem, and one IdentificationDataList. Nothing here is computed or checked.
 * Callers fill the object through the setters in any order and read the values back through the
 * getters.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS
{
    /// <summary>
    /// SSFC設定情報
    /// </summary>
    public class SsfcSetting
    {
        /// <summary>
        /// Parent category item. Like every field in this class, it stays null until a caller
        /// assigns it.
        /// </summary>
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_CompanyCode;
        /// <summary>
        /// This is the only field here that is not a CheckData.DefineItem. Code that walks this
        /// object must handle it apart from the leaf items.
        /// </summary>
        private IdentificationDataList m_IdentificationDataList;
        private CheckData.DefineItem m_RegionalNo;
        private CheckData.DefineItem m_BuildingNo;
        private CheckData.DefineItem m_FloorNo;
        private CheckData.DefineItem m_RoomNo;
        private CheckData.DefineItem m_SecurityLevel;
        private CheckData.DefineItem m_AuthenticationResult;
        private CheckData.DefineItem m_TimeOut;

        /// <summary>
        /// 無し
        /// </summary>
        public SsfcSetting()
        {
            // A new instance starts with all ten fields null and gets no defaults, so a reader
            // must test each property for null before using it.
            m_ThisItem = null;
            m_CompanyCode = null;
            m_IdentificationDataList = null;
            m_RegionalNo = null;
            m_BuildingNo = null;
            m_FloorNo = null;
            m_RoomNo = null;
            m_SecurityLevel = null;
            m_AuthenticationResult = null;
            m_TimeOut = null;
        }

        /// <summary>
        /// 親カテゴリ項目情報
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            //*< Canonical GET
            get { return m_ThisItem; }
            //*< Canonical SET
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// 会社コード
        /// </summary>
        public CheckData.DefineItem CompanyCode
        {
            // The setter stores the caller's reference itself, as every property in this class
            // does. Later changes made to that item through another reference therefore show up
            // here too.
            get { return m_CompanyCode; }
            set { m_CompanyCode = value; }
        }

        /// <summary>
        /// 識別データ情報一覧
        /// </summary>
        public IdentificationDataList IdentificationDataList
        {
            // Assigning null is accepted and clears the list again.
            get { return m_IdentificationDataList; }
            set { m_IdentificationDataList = value; }
        }

        /// <summary>
        /// 管理区域番号
        /// </summary>
        public CheckData.DefineItem RegionalNo
        {
            get { return m_RegionalNo; }
            set { m_RegionalNo = value; }
        }

        /// <summary>
        /// 建屋番号
        /// </summary>
        public CheckData.DefineItem BuildingNo
        {
            get { return m_BuildingNo; }
            set { m_BuildingNo = value; }
        }

        /// <summary>
        /// フロア番号
        /// </summary>
        public CheckData.DefineItem FloorNo
        {
            get { return m_FloorNo; }
            set { m_FloorNo = value; }
        }

        /// <summary>
        /// ルーム番号
        /// </summary>
        public CheckData.DefineItem RoomNo
        {
            get { return m_RoomNo; }
            set { m_RoomNo = value; }
        }

        /// <summary>
        /// 認証データ保護レベル
        /// </summary>
        public CheckData.DefineItem SecurityLevel
        {
            get { return m_SecurityLevel; }
            set { m_SecurityLevel = value; }
        }

        /// <summary>
        /// 管理者認証結果
        /// </summary>
        public CheckData.DefineItem AuthenticationResult
        {
            get { return m_AuthenticationResult; }
            set { m_AuthenticationResult = value; }
        }

        /// <summary>
        /// タイムアウト時間
        /// </summary>
        public CheckData.DefineItem TimeOut
        {
            // This is the last leaf item. The getter returns whatever was last assigned, or null
            // if nothing was.
            get { return m_TimeOut; }
            set { m_TimeOut = value; }
        }
    }
}
