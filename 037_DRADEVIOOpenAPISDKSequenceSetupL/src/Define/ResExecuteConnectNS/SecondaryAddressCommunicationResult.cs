using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CommunicationConfirmationResultInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResExecuteConnectNS
{
    /// <summary>
    /// ResExecuteConnectType-Data structure class for SecondaryAddressCommunicationResult
    /// 
    /// </summary>
    public class SecondaryAddressCommunicationResult
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        ///<summary>Communication confirmation result information</summary>
        CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;

        #region accessor
        /// <summary>
        /// Comparison result setter getter
        /// </summary>
		public DefineItem ThisItem
		{
			// Stored as given with no check. The constructor assigns nothing, so both fields start
			// at their default.
			set{ m_ThisItem = value; }
			get{ return m_ThisItem; }
		}

        /// <summary>
        /// Communication confirmation result information setter getter
        /// </summary>
		public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
		{
			// The result information is stored and returned unchanged. Nothing here checks or
			// converts it.
			set{ m_CommunicationConfirmationResultInfo = value; }
			get{ return m_CommunicationConfirmationResultInfo; }
        }

        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public SecondaryAddressCommunicationResult()
        {

        }

    }
}
