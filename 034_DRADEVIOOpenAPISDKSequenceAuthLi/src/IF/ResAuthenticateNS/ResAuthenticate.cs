namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS
{
    /// <summary>
    /// Response message of the user authentication, carried by AuthenticateEventArgs.
    /// </summary>
    public class ResAuthenticate
    {
        /// <summary>Information the application hands back to the device with the answer.</summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList AnyParameterList { get; set; }
    }
}
