using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.StatusInfoNS
{
    public class ErrorInfoList : List<StatusErrorInfo>
    {
    }
}
