/*
 * Holds two sequence data definitions for the job-ticket-skip element, one for the element itself
 * and one for its Enable item. Both are plain get/set properties that start null and are never
 * checked.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class JobTicketSkip
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_Enable;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public JobTicketSkip()
        {
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

    }
}
