// Stand-in for the LumiSoft.Net mail library (not served): ESMTP service extension keywords.
namespace LumiSoft.Net.SMTP
{
    public class SMTP_ServiceExtensions
    {
        public static readonly string PIPELINING = "PIPELINING";
        public static readonly string SIZE = "SIZE";
        public static readonly string STARTTLS = "STARTTLS";
        public static readonly string _8BITMIME = "8BITMIME";
        public static readonly string BINARYMIME = "BINARYMIME";
        public static readonly string CHUNKING = "CHUNKING";
        public static readonly string DSN = "DSN";
    }
}
