using System;

namespace QBPIntegration
{
    /// <summary>
    /// Exception that carries only a caller-supplied message.
    /// </summary>
    public class InternalQBFCException : Exception {

        public InternalQBFCException(string message) : base(message) { }

    }
}
