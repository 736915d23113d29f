// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_6Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS
{
    public class ErrorInfoList : List<StatusErrorInfo>
    {
    }
}
