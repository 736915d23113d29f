// Stand-in for the LumiSoft.Net mail library (not served): an error raised by a server.
using System;
using System.Diagnostics;

namespace LumiSoft.Net
{
    public class Error_EventArgs
    {
        public Error_EventArgs(Exception x, StackTrace stackTrace)
        {
            Exception = x;
            StackTrace = stackTrace;
        }

        public Exception Exception { get; private set; }
        public StackTrace StackTrace { get; private set; }
        public string Text { get { return Exception == null ? "" : Exception.Message; } }
    }
}
