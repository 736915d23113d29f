// Stand-in for the LumiSoft.Net mail library (not served): a session the server has just created.
using System;

namespace LumiSoft.Net.TCP
{
    public class TCP_ServerSessionEventArgs<T> : EventArgs
    {
        public TCP_ServerSessionEventArgs(T session)
        {
            Session = session;
        }

        public T Session { get; private set; }
    }
}
