// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the JobStart message the device sends to the server: its request, the handler's response and the sender.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class JobStartEventArgs : FacadeEventArgs<JobStartRequest, JobStartResponse>
    {

    }
}
