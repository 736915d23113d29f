/*
 * Holds the definition items for a function version: one for the version block itself and one each
 * for the application type, major, minor and special parts. Every member is a CheckData DefineItem
 * written with its full namespace. Each is stored and returned unchanged, with no parsing or
 * comparison of version numbers.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS
{
    /// <summary>
    /// FunctionVersion情報定義クラス
    /// </summary>
    public class FunctionVersion
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// ApplicationType定義クラス
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ApplicationType;

        /// <summary>
        /// Major定義クラス
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Major;

        /// <summary>
        /// Minor定義クラス
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Minor;

        /// <summary>
        /// Special定義クラス
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Special;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// ApplicationType定義プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ApplicationType
        {
            // ApplicationType is stored in the same block as the version numbers, but no code here
            // relates it to them.
            get { return m_ApplicationType; }
            set { m_ApplicationType = value; }
        }

        /// <summary>
        /// Major定義プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Major
        {
            // Major, Minor and Special are separate items. This class does not combine them into
            // one version value or order them, so any comparison has to read each item in turn.
            get { return m_Major; }
            set { m_Major = value; }
        }

        /// <summary>
        /// Minor定義プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }

        /// <summary>
        /// Special定義プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Special
        {
            get { return m_Special; }
            set { m_Special = value; }
        }
        #endregion
    }
}
