using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
    /// <summary>
    /// ReqExecuteConnectType-Data structure class for ConnectionPattern
    /// 
    /// </summary>
    public class ConnectionPattern
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        /// <summary>Application server confirmation</summary>
        ApplicationServerTesting m_ApplicationServerTesting;

        /// <summary>Job status notification communication confirmation</summary>
        JobStatusNotificationServerTesting m_JobStatusNotificationServerTesting;

        /// <summary>Web content communication confirmation</summary>
        WebContentsServerTesting m_WebContentsServerTesting;

        #region accessor
        /// <summary>
        /// Comparison result setter getter
        /// </summary>
		public DefineItem ThisItem
		{
			// Stored as given. The constructor assigns none of the four fields, so each keeps its
			// default until set.
			set{ m_ThisItem = value; }
			get{ return m_ThisItem; }
		}

        /// <summary>
        /// Application server confirmation setter getter
        /// </summary>
		public ApplicationServerTesting ApplicationServerTesting
		{
			// The three test settings are independent of each other. Setting one leaves the other
			// two untouched, and any of them may stay unset.
			set{ m_ApplicationServerTesting = value; }
			get{ return m_ApplicationServerTesting; }
		}

        /// <summary>
        /// Job status notification communication confirmation setter getter
        /// </summary>
		public JobStatusNotificationServerTesting JobStatusNotificationServerTesting
		{
			// Stored and returned unchanged, with no check against the other two test settings.
			set{ m_JobStatusNotificationServerTesting = value; }
			get{ return m_JobStatusNotificationServerTesting; }
		}

        /// <summary>
        /// Web content communication confirmation setter getter
        /// </summary>
		public WebContentsServerTesting WebContentsServerTesting
		{
			// Stored and returned unchanged. No rule here requires any of the three tests to be
			// present.
			set{ m_WebContentsServerTesting = value; }
			get{ return m_WebContentsServerTesting; }
        }
        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public ConnectionPattern()
        {

        }
    }
}
