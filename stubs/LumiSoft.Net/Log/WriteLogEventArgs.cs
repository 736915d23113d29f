// Stand-in for the LumiSoft.Net mail library (not served): one server log entry.
using System;

namespace LumiSoft.Net.Log
{
    public class WriteLogEventArgs : EventArgs
    {
        public WriteLogEventArgs(string sessionId, string remoteEndPoint, string text)
        {
            SessionID = sessionId;
            RemoteEndPoint = remoteEndPoint;
            Text = text;
        }

        public string SessionID { get; private set; }
        public string RemoteEndPoint { get; private set; }
        public string Text { get; private set; }
    }
}
