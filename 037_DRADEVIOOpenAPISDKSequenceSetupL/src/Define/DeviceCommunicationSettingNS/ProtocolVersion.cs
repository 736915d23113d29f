/*
 * Holds the definitions for a protocol version in the device communication setting: one for the
 * element itself and one each for Major and Minor. The two parts are kept as separate DefineItem
 * slots, and this class does no comparison or formatting of a version.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS
{
    public class ProtocolVersion
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_Major;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_Minor;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public ProtocolVersion()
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
        public DefineItem Major
        {
            // Major and Minor are independent references; setting one never affects the other.
            get { return m_Major; }
            set { m_Major = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }

    }
}
