// Stand-in for the LumiSoft.Net mail library (not served): Started event data; a Reply >= 300 rejects the session.
using System;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_e_Started : EventArgs
    {
        public SMTP_e_Started(SMTP_Reply reply)
        {
            Reply = reply;
        }

        public SMTP_Reply Reply { get; set; }
    }
}
