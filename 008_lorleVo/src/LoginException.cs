/*
 * Exception type that carries only a message, for login failures.
 */
using System;

namespace lorleVo
{
    public class LoginException : Exception
    {
        public LoginException(string message)
            : base(message)
        {
        }
    }
}
