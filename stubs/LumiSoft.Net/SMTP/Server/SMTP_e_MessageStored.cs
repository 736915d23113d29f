// Stand-in for the LumiSoft.Net mail library (not served): MessageStoringCompleted event data; Reply is
// the answer to the end of DATA.
using System;
using System.IO;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_e_MessageStored : EventArgs
    {
        public SMTP_e_MessageStored(Stream stream, SMTP_Reply reply)
        {
            Stream = stream;
            Reply = reply;
        }

        public Stream Stream { get; private set; }
        public SMTP_Reply Reply { get; set; }
    }
}
