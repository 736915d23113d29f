using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// Base of the per-version sequences (MessageLink.Vx.Sequence.Sequence): sends the
    /// application's requests through the MessageLink library of the negotiated version.
    /// </summary>
    internal abstract class SequenceManager
    {
        /// <summary>Status paths copied back from a MessageLink StatusInfo.</summary>
        private static readonly string[,] STATUS_TABLE =
        {
            { "StatusInfo.TotalStatus", "StatusInfo.TotalStatus" },
        };

        /// <summary>Error paths copied back from each MessageLink StatusErrorInfo.</summary>
        private static readonly string[,] STATUS_ERROR_TABLE =
        {
            { "StatusErrorInfo.ProcessName", "StatusErrorInfo.ProcessName" },
            { "StatusErrorInfo.StatusID", "StatusErrorInfo.StatusID" },
            { "StatusErrorInfo.Fault", "StatusErrorInfo.Fault" },
            { "StatusErrorInfo.Result", "StatusErrorInfo.Result" },
        };

        protected MFPLogInfo m_MFPLogInfo;

        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }

        public abstract StatusInfo SetApplicationInfo(ReqSetApplicationInfo inputData);

        /// <summary>
        /// Copies a MessageLink StatusInfo (any version) into this library's StatusInfo; the
        /// error list is copied entry by entry.
        /// </summary>
        protected static StatusInfo ToStatusInfo(object messageStatus, IEnumerable messageErrors)
        {
            CopyValue copy = new CopyValue();
            StatusInfo status = new StatusInfo();
            copy.CopyTo(true, STATUS_TABLE, messageStatus, status);
            if (messageErrors != null)
            {
                status.ErrorInfoList = new ErrorInfoList();
                foreach (object messageError in messageErrors)
                {
                    StatusErrorInfo error = new StatusErrorInfo();
                    copy.CopyTo(true, STATUS_ERROR_TABLE, messageError, error);
                    status.ErrorInfoList.Add(error);
                }
            }
            return status;
        }
    }
}
