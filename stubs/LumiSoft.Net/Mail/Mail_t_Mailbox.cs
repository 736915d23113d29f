// Stand-in for the LumiSoft.Net mail library (not served): one mailbox of an address header.
namespace LumiSoft.Net.Mail
{
    public class Mail_t_Mailbox
    {
        public Mail_t_Mailbox(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }
    }
}
