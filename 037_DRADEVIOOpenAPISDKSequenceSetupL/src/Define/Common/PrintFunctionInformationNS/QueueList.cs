/*
 * Holds the definitions for a print queue list: its own DefineItem, an ArraySize item and one
 * Queue element definition rather than a collection of queues. The empty constructor creates
 * nothing, so all three members read null until assigned. Each property passes its value straight
 * through.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
    public class QueueList
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ArraySize;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private Queue m_Queue;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public QueueList()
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
        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public Queue Queue
        {
            // Returns the single Queue definition. The number of entries is described by
            // ArraySize, not by this member.
            get { return m_Queue; }
            set { m_Queue = value; }
        }

    }
}
