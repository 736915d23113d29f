/*
 * Holds StatusErrorInfo entries, which SequenceManager.ToStatusInfo adds one per MessageLink
 * error.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS
{
    public class ErrorInfoList : List<StatusErrorInfo>
    {
    }
}
