/*
 * Carries the sequence data definitions for an encryption element: the element's own definition
 * plus Enable, Key and Iv items. Like the other definition holders, it is a set of unchecked
 * get/set properties whose fields begin null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ImageTransferProtocolSettingNS
{
    public class Encription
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
        private DefineItem m_Key;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_Iv;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public Encription()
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
        public DefineItem Key
        {
            // Key and Iv are typed DefineItem like the other slots, and nothing here relates them
            // to Enable or to each other.
            get { return m_Key; }
            set { m_Key = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem Iv
        {
            get { return m_Iv; }
            set { m_Iv = value; }
        }

    }
}
