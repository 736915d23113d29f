// Stand-in for the LumiSoft.Net mail library (not served): passes the server's session log to WriteLog.
using System;

namespace LumiSoft.Net.Log
{
    public class Logger
    {
        public event EventHandler<WriteLogEventArgs> WriteLog;

        public void AddText(string sessionId, string remoteEndPoint, string text)
        {
            var handler = WriteLog;
            if (handler != null)
                handler(this, new WriteLogEventArgs(sessionId, remoteEndPoint, text));
        }
    }
}
