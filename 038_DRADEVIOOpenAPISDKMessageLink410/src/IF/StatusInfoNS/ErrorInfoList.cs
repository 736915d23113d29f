using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.StatusInfoNS
{
    public class ErrorInfoList : List<StatusErrorInfo>
    {
    }
}
