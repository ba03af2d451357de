using System;

namespace jalvoTec
{
    /// <summary> Exception thrown when an associated object  is missing </summary>
    public class EMObjectNotFoundException : Exception
    {
        /// <summary>
        /// Carries only a message; callers cannot read the missing id from it.
        /// </summary>
        public EMObjectNotFoundException(string message)
            : base(message)
        {
        }
    }
}
