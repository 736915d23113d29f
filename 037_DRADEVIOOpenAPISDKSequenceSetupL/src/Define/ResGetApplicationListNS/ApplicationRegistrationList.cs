/*
 * Models the application list in an application-list response: ThisItem is the list node,
 * ArraySize is the entry for how many application records there are, and ApplicationRegistration
 * is a nested object describing an application's entries. The class holds one
 * ApplicationRegistration object, not an array, next to the separate count entry. All three
 * members are plain get/set pairs.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationListNS
{
    /// <summary>
    /// アプリケーションリスト
    /// </summary>
    public class ApplicationRegistrationList
    {
        #region フィールド
        // 現在の項目定義
        private DefineItem m_ThisItem;

        // アプリケーション情報の数
        private DefineItem m_ArraySize;

        // アプリケーション情報
        private ApplicationRegistration m_ApplicationRegistration;
        #endregion 

        #region プロパティ
        /// <summary>
        /// 現在の項目定義
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// アプリケーション情報の数
        /// </summary>
        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        /// アプリケーション情報
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        #endregion
    }
}
