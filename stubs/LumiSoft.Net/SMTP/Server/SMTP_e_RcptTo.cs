// Stand-in for the LumiSoft.Net mail library (not served): RCPT TO event data.
using System;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_e_RcptTo : EventArgs
    {
        public SMTP_e_RcptTo(SMTP_Reply reply)
        {
            Reply = reply;
        }

        public SMTP_Reply Reply { get; set; }
    }
}
