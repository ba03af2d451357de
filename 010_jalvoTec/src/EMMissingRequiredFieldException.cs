using System;

namespace jalvoTec
{
    /// <summary> Exception thrown when an key field or association is missing or not properly set. </summary>
    public class EMMissingRequiredFieldException : Exception
    {
        /// <summary>
        /// The message should name the missing field, since it is the only detail kept.
        /// </summary>
        public EMMissingRequiredFieldException(string message)
            : base(message)
        {
        }

    }
}
