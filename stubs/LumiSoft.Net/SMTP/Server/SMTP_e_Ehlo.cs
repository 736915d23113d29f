// Stand-in for the LumiSoft.Net mail library (not served): EHLO/HELO event data.
using System;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_e_Ehlo : EventArgs
    {
        public SMTP_e_Ehlo(SMTP_Reply reply)
        {
            Reply = reply;
        }

        public SMTP_Reply Reply { get; set; }
    }
}
