// Stand-in for the LumiSoft.Net mail library (not served): an SMTP reply line (code and text).
using System;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_Reply
    {
        public SMTP_Reply(int replyCode, string replyLine)
        {
            if (replyCode < 200 || replyCode > 599)
                throw new ArgumentException("Argument 'replyCode' value must be >= 200 and <= 599.");
            ReplyCode = replyCode;
            ReplyLines = new string[] { replyLine ?? "" };
        }

        public int ReplyCode { get; private set; }
        public string[] ReplyLines { get; private set; }

        public override string ToString()
        {
            return ReplyCode + " " + ReplyLines[0] + "\r\n";
        }
    }
}
