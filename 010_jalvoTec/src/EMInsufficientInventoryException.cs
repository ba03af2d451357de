using System;

namespace jalvoTec
{
    /// <summary> Exception thrown when there is not enough inventory. </summary>
    public class EMInsufficientInventoryException : Exception
    {
        /// <summary>
        /// Thrown with a message only; no quantities are carried.
        /// </summary>
        public EMInsufficientInventoryException(string message)
            : base(message)
        {
        }
    }
}
