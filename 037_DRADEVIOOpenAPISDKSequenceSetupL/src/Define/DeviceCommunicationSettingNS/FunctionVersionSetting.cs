/*
 * Holds the definition data for a FunctionVersionSetting element: a DefineItem for the element
 * itself and a FunctionVersion object for its child. Both fields start null because no constructor
 * sets them, and the properties read and write them without checks.
 */
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS
{
    /// <summary>
    /// FunctionVersionSettingの固有情報クラス
    /// </summary>
    public class FunctionVersionSetting
    {

        #region フィールド

        /// <summary>
        /// DefineItemクラス
        /// </summary>
        private CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// FunctionVersionクラス
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        #endregion

        #region プロパティ

        /// <summary>
        /// DefineItemクラスプロパティ。
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            // ThisItem describes this element itself, kept apart from the child object below.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// FunctionVersionクラスプロパティ
        /// </summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

        #endregion
    }
}
