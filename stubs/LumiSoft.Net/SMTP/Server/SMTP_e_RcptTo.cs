// Stand-in for the LumiSoft.Net mail library (not served): RCPT TO event data.
using System;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_e_RcptTo : EventArgs
    {
        public SMTP_e_RcptTo(SMTP_Session session, string rcptTo, SMTP_Reply reply)
        {
            Session = session;
            RcptTo = rcptTo;
            Reply = reply;
        }

        public SMTP_Session Session { get; private set; }
        public string RcptTo { get; private set; }
        public SMTP_Reply Reply { get; set; }
    }
}
