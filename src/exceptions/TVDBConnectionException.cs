/*
 * Exception whose Message property returns the exact text given to its constructor.
 */
using System;

namespace GaldeRex.exceptions
{
    class TVDBConnectionException : Exception
    {
        private string _message;

        public override string Message
        {
            get { return _message; }
        }
        public TVDBConnectionException(string message)
        {
            this._message = message;
        }

    }
}
