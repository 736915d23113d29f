/*
 * Holds the definition data for a JobLogInformation element: a DefineItem for the element itself
 * and a LogVersion object for its child. Both fields stay null until assigned, since nothing here
 * initializes them, and the setters store whatever they are given.
 */
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceInfoNS
{
    /// <summary>
    /// JobLogInformationの固有情報クラス
    /// </summary>
    public class JobLogInformation
    {

        #region フィールド

        /// <summary>
        /// DefineItemクラス
        /// </summary>
        private CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// LogVersionクラス
        /// </summary>
        private Common.LogVersionNS.LogVersion m_LogVersion;

        #endregion

        #region プロパティ

        /// <summary>
        /// DefineItemクラスプロパティ。
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            // ThisItem describes this element itself, separate from the LogVersion child.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// LogVersionクラスプロパティ
        /// </summary>
        public Common.LogVersionNS.LogVersion LogVersion
        {
            get { return this.m_LogVersion; }
            set { this.m_LogVersion = value; }
        }

        #endregion
    }
}
