namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS
{
    /// <summary>
    /// Response message of the user authentication, carried by AuthenticateEventArgs.
    /// </summary>
    public class ResAuthenticate
    {
    }
}
