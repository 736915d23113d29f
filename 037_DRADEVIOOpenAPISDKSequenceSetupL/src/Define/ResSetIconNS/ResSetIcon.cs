/*
 * Holds a SetIcon response as two parts, an item for the response itself and the Icon, each behind
 * a property that just stores and returns its field; the empty constructor sets nothing.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetIconNS
{
    /// <summary>
    /// 「ResSetIcon」クラスには、レスポンスに関するデータを格納する
    /// </summary>
    public class ResSetIcon
    {
        private DefineItem m_ThisItem;
        private Icon m_Icon;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResSetIcon(){}
        
        /// <summary>
        /// SDKチェック対象項目の管理クラス
        /// </summary>
        public DefineItem ThisItem
        {
            set{ m_ThisItem = value; }
            get{ return m_ThisItem; }
        }

        /// <summary>
        /// アイコン
        /// </summary>
        public Icon Icon
        {
            set{ m_Icon = value; }
            get{ return m_Icon; }
        }
    }
}
