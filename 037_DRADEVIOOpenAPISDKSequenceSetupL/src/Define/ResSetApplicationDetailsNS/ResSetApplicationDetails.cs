/*
 * Holds the response to an application-details update: a presence marker, a FunctionVersion, a
 * Result and an ApplicationRegistration. No constructor is written, so the implicit public
 * parameterless one leaves all four fields null. The properties store and return them with no
 * checks.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetApplicationDetailsNS
{
    /// <summary>
    /// Serializable, so every field type held here must be serializable as well for serializing an
    /// instance to succeed.
    /// </summary>
    [Serializable()]
    public class ResSetApplicationDetails
    {
        /// <summary>
        /// このデータがDefineFileに記載されていたかの情報
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Function版数
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 結果状態
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// アプリケーションレジストレーションIDまたは接続識別ID
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// このデータがDefineFileに記載されていたかの情報
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// Function版数
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// 結果状態
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// アプリケーションレジストレーションIDまたは接続識別ID
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // One property holds either an application registration ID or a connection ID, and
            // this class keeps no record of which kind it holds.
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
    }
}
