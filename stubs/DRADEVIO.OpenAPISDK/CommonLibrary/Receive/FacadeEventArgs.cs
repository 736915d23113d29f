// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): base of the Facade servers' event arguments: the device's request, the handler's response, the sender's address and function version.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Receive
{
    public class FacadeEventArgs<TRequest, TResponse> : EventArgs
        where TRequest : FacadeRequest, new()
        where TResponse : FacadeResponse, new()
    {
        public FacadeEventArgs()
        {
            Request = new TRequest();
            Response = new TResponse();
            FunctionVersion = new FunctionVersionInfo();
        }

        public TRequest Request { get; set; }
        public TResponse Response { get; set; }
        public string IPAddress { get; set; }
        public FunctionVersionInfo FunctionVersion { get; set; }
    }
}
