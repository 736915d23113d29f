/*
 * Holds the definition data for an ApplicationRegistration element: a DefineItem for the element
 * itself and a DefineItem for its No child. Nothing initializes the fields, so both remain null
 * until set through the properties.
 */
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResApplicationRegistrationNS
{
    /// <summary>
    /// ApplicationRegistrationの固有情報クラス
    /// </summary>
    public class ApplicationRegistration
    {

        #region フィールド

        /// <summary>
        /// DefineItemクラス
        /// </summary>
        private CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// Noクラス
        /// </summary>
        private CheckData.DefineItem m_No;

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
        /// Noクラスプロパティ
        /// </summary>
        public CheckData.DefineItem No
        {
            // No is held directly as a DefineItem leaf rather than as a nested class.
            get { return this.m_No; }
            set { this.m_No = value; }
        }

        #endregion
    }
}
