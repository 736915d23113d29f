// Stand-in for the LumiSoft.Net mail library (not served): an error raised by a server.
using System;

namespace LumiSoft.Net
{
    public class Error_EventArgs
    {
        public Error_EventArgs(Exception x)
        {
            Exception = x;
        }

        public Exception Exception { get; private set; }
    }
}
