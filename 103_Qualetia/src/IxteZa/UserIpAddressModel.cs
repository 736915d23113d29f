namespace IxteZa
{
    /// <summary>
    /// A user and the client's IP address.
    /// </summary>
    public class UserIpAddressModel
    {
        public int UserId { get; set; }

        public string IpAddress { get; set; }
    }
}
