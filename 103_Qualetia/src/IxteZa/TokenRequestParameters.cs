/*
 * Holds the three client-credentials fields as settable strings; nothing here checks or fills
 * them.
 */
namespace IxteZa
{
    /// <summary>
    /// Client-credentials token request.
    /// </summary>
    public class TokenRequestParameters
    {
        public string GrantType { get; set; }

        public string ClientId { get; set; }

        public string ClientSecret { get; set; }
    }
}
