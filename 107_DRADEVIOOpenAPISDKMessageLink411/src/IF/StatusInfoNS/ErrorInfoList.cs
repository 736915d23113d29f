using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.StatusInfoNS
{
    public class ErrorInfoList : List<StatusErrorInfo>
    {
    }
}
