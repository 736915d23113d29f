// Stand-in for SnmpSharpNet (not served): the error raised when a request gets no valid reply or a message cannot be decoded.
using System;

namespace SnmpSharpNet
{
    public class SnmpException : Exception
    {
        public SnmpException(string message) : base(message) { }
    }
}
