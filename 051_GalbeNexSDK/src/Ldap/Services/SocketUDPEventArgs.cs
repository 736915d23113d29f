/*
 * Payload for SocketUDPServer events, carrying a message, a receive state or both; every
 * constructor clears IsHandled, and a field a constructor does not set stays null.
 */
using System;

namespace GalbeNex.SDK.Ldap.Services
{
    public class SocketUDPEventArgs : EventArgs
    {
        public bool IsHandled
        {
            get;
            set;
        }

        public string _msg;

        public SocketUDPState _state;

        public SocketUDPEventArgs(string msg)
        {
            _msg = msg;
            IsHandled = false;
        }

        public SocketUDPEventArgs(SocketUDPState state)
        {
            _state = state;
            IsHandled = false;
        }

        public SocketUDPEventArgs(string msg, SocketUDPState state)
        {
            _msg = msg;
            _state = state;
            IsHandled = false;
        }
    }
}
