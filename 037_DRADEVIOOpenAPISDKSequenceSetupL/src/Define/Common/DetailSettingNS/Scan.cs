/*
 * Holds the Scan element as a usage-state item plus one TypeS and one TypeD object, each read and
 * written directly.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// 要素 Scan 用のデータ格納クラス
    /// </summary>
    public class Scan
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 TypeS を保存します。</summary>
        private TypeS m_TypeS;
        /// <summary>要素 TypeD を保存します。</summary>
        private TypeD m_TypeD;
        /// <summary>
        /// Both TypeS and TypeD start null, and nothing here requires either one, or both, to be
        /// set.
        /// </summary>
        public Scan()
        {
        }
        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 TypeS へのアクセスを提供します。</summary>
        public TypeS TypeS
        {
            // Returns the stored TypeS without building a default when none was assigned.
            get { return m_TypeS; }
            set { m_TypeS = value; }
        }
        /// <summary>要素 TypeD へのアクセスを提供します。</summary>
        public TypeD TypeD
        {
            get { return m_TypeD; }
            set { m_TypeD = value; }
        }
    }
}
