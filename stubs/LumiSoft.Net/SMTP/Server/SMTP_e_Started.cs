// Stand-in for the LumiSoft.Net mail library (not served): Started event data; a Reply >= 300 rejects the session.
using System;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_e_Started : EventArgs
    {
        public SMTP_e_Started(SMTP_Session session, SMTP_Reply reply)
        {
            Session = session;
            Reply = reply;
        }

        public SMTP_Session Session { get; private set; }
        public SMTP_Reply Reply { get; set; }
    }
}
