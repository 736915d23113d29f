using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.StatusInfoNS
{
    public class ErrorInfoList : List<StatusErrorInfo>
    {
    }
}
