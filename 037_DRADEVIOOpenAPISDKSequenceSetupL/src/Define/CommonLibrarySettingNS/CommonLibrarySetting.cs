using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.CommonLibrarySettingNS
{
    /// <summary>
    /// Holds only its own item and a nested LogInfo, and both start null and are returned as last
    /// set.
    /// </summary>
    public class CommonLibrarySetting
    {
        /// <summary>
        /// ThisItem
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// LogInfo
        /// </summary>
        private LogInfo m_LogInfo = null;

        /// <summary>
        /// プロパティ ThisItem
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ LogInfo
        /// 取得/設定可能
        /// LogInfoクラス
        /// </summary>
        public LogInfo LogInfo
        {
            // LogInfo is an object, so a null check is needed before reading its members.
            get { return m_LogInfo; }
            set { m_LogInfo = value; }
        }
    }
}
