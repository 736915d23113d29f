using System;

namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// The state KmServer keeps for each connected client: its address and how to answer or drop it.
    /// </summary>
    public class UserInfo
    {
        public Action CloseClientCallback;

        public Func<byte[], bool> SendCallback;

        public string ClientAddress { get; set; }
    }
}
