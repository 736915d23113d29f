// Stand-in for the LumiSoft.Net mail library (not served): one mailbox of an address header.
namespace LumiSoft.Net.Mail
{
    public class Mail_t_Mailbox
    {
        public Mail_t_Mailbox(string displayName, string address)
        {
            DisplayName = displayName;
            Address = address;
        }

        public string DisplayName { get; private set; }
        public string Address { get; private set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(DisplayName) ? "<" + Address + ">" : "\"" + DisplayName + "\" <" + Address + ">";
        }
    }
}
