/*
 * Holds the definition data for an OperatorInfo element: a DefineItem for the element itself and a
 * DefineItem for its AuthKey child. Both fields start null and are read and written directly, with
 * no checks.
 */
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
    /// <summary>
    /// OperatorInfoの固有情報クラス
    /// </summary>
    public class OperatorInfo
    {

        #region フィールド

        /// <summary>
        /// DefineItemクラス
        /// </summary>
        private CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// AuthKeyクラス
        /// </summary>
        private CheckData.DefineItem m_AuthKey;

        #endregion

        #region プロパティ

        /// <summary>
        /// DefineItemクラスプロパティ。
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// AuthKeyクラスプロパティ
        /// </summary>
        public CheckData.DefineItem AuthKey
        {
            // AuthKey is a single leaf held directly as a DefineItem, with no class of its own.
            get { return this.m_AuthKey; }
            set { this.m_AuthKey = value; }
        }

        #endregion
    }
}
