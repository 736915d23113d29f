/*
 * Collects the sequence data definitions for a my-panel element of the user configuration: its own
 * definition plus Enable, ChangeMyPanel and EntryProgramMemoryShortCut items. All four are simple
 * get/set slots whose fields start null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UserConfigurationNS
{
    public class MyPanel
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
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ChangeMyPanel;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_EntryProgramMemoryShortCut;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public MyPanel()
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

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ChangeMyPanel
        {
            // ChangeMyPanel and EntryProgramMemoryShortCut do not depend on Enable here; each slot
            // can be set or left null on its own.
            get { return m_ChangeMyPanel; }
            set { m_ChangeMyPanel = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem EntryProgramMemoryShortCut
        {
            get { return m_EntryProgramMemoryShortCut; }
            set { m_EntryProgramMemoryShortCut = value; }
        }

    }
}
