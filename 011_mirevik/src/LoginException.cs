/*
 * An exception type whose only constructor hands its message to Exception.
 */
using System;
namespace mirevik
{
    public class LoginException : Exception
    {
        public LoginException(string message) : base(message)
        {
        }
    }
}
