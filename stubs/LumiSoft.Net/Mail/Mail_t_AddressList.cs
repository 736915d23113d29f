// Stand-in for the LumiSoft.Net mail library (not served): the mailboxes of an address header (groups
// are flattened into their members).
using System.Collections;
using System.Collections.Generic;

namespace LumiSoft.Net.Mail
{
    public class Mail_t_AddressList : IEnumerable<Mail_t_Mailbox>
    {
        private readonly List<Mail_t_Mailbox> m_pList = new List<Mail_t_Mailbox>();

        internal Mail_t_AddressList(MimeKit.InternetAddressList list)
        {
            foreach (MimeKit.MailboxAddress mailbox in list.Mailboxes)
                m_pList.Add(new Mail_t_Mailbox(mailbox.Address));
        }

        public IEnumerator<Mail_t_Mailbox> GetEnumerator()
        {
            return m_pList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
