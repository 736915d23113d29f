// Stand-in for the LumiSoft.Net mail library (not served): MAIL FROM event data.
using System;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_e_MailFrom : EventArgs
    {
        public SMTP_e_MailFrom(SMTP_Session session, string mailFrom, SMTP_Reply reply)
        {
            Session = session;
            MailFrom = mailFrom;
            Reply = reply;
        }

        public SMTP_Session Session { get; private set; }
        public string MailFrom { get; private set; }
        public SMTP_Reply Reply { get; set; }
    }
}
