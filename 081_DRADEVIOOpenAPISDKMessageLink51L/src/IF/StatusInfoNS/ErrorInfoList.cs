/*
 * Names a list of StatusErrorInfo entries and adds no members of its own.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.StatusInfoNS
{
    public class ErrorInfoList : List<StatusErrorInfo>
    {
    }
}
