/*
 * Carries event data for a login modal: an action code, a message and a flag for a
 * connection-manager origin. The constructor sets all three once, defaulting them to null, null
 * and false.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Services
{
    public class LoginModalEventArgs : EventArgs
    {
        public string _actionCode { get; protected set; }
        public string _message { get; protected set; }
        public bool _fromConnectionManager { get; protected set; }

        public LoginModalEventArgs(string actionCode = null, string message = null, bool fromConnectionManger = false)
        {
            _actionCode = actionCode;
            _message = message;
            _fromConnectionManager = fromConnectionManger;
        }
    }
}
