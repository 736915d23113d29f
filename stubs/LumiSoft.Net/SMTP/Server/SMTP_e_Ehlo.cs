// Stand-in for the LumiSoft.Net mail library (not served): EHLO/HELO event data.
using System;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_e_Ehlo : EventArgs
    {
        public SMTP_e_Ehlo(SMTP_Session session, string domain, SMTP_Reply reply)
        {
            Session = session;
            Domain = domain;
            Reply = reply;
        }

        public SMTP_Session Session { get; private set; }
        public string Domain { get; private set; }
        public SMTP_Reply Reply { get; set; }
    }
}
