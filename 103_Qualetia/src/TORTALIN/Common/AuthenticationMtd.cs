namespace TORTALIN.Common
{
    /// <summary>
    /// How the client identified the user: UserName (0) by a name it found itself (domain account, IP, MAC or
    /// machine name), looked up by account; the login form sets 1 (account and password).
    /// </summary>
    public enum AuthenticationMtd
    {
        UserName = 0
    }
}
