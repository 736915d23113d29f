/*
 * Groups the definition data for a SetApplication response. It holds a DefineItem for the response
 * element, the Common FunctionVersion and Result objects, and an ApplicationRegistration child.
 * All four fields start null, and the properties assign and return them without validation or
 * copying.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetApplicationNS
{
    /// <summary>
    /// SetApplicationの応答データ情報クラス
    /// </summary>
    public class ResSetApplication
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

        /// <summary>
        /// Resultクラス
        /// </summary>
        private Common.ResultNS.Result m_Result;

        /// <summary>
        /// ApplicationRegistrationクラス
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        #endregion

        #region プロパティ

        /// <summary>
        /// DefineItemクラスプロパティ。
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            // ThisItem describes the response element itself, while the other properties describe
            // its children.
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

        /// <summary>
        /// Resultクラスプロパティ
        /// </summary>
        public Common.ResultNS.Result Result
        {
            // Result is typed from Common.ResultNS, shared with other response classes.
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }

        /// <summary>
        /// ApplicationRegistrationクラスプロパティ
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // The ApplicationRegistration type used here is resolved from this response's own
            // namespace context.
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }

        #endregion
    }
}
