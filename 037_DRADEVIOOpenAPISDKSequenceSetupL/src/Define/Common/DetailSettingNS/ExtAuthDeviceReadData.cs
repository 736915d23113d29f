/*
 * Holds the ExtAuthDeviceReadData element as two DefineItem references, the usage state and
 * Enable, which are set and read directly.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// 要素 ExtAuthDeviceReadData 用のデータ格納クラス
    /// </summary>
    public class ExtAuthDeviceReadData
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 Enable を保存します。</summary>
        private DefineItem m_Enable;
        /// <summary>
        /// Leaves both fields null, so callers must assign ThisItem and Enable before reading them.
        /// </summary>
        public ExtAuthDeviceReadData()
        {
        }
        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 Enable へのアクセスを提供します。</summary>
        public DefineItem Enable
        {
            // The getter and setter pass the reference through unchanged, with no validation.
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
