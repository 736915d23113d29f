// Stand-in for the LumiSoft.Net mail library (not served): GetMessageStream event data; the handler may
// set Stream, else the session stores the message in memory.
using System;
using System.IO;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_e_Message : EventArgs
    {
        public SMTP_e_Message(SMTP_Session session)
        {
            Session = session;
        }

        public SMTP_Session Session { get; private set; }
        public Stream Stream { get; set; }
    }
}
