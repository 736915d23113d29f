// Stand-in for the LumiSoft.Net mail library (not served): MAIL FROM event data.
using System;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_e_MailFrom : EventArgs
    {
        public SMTP_e_MailFrom(SMTP_Reply reply)
        {
            Reply = reply;
        }

        public SMTP_Reply Reply { get; set; }
    }
}
