using System;

namespace jalvoTec.BusinessObjects
{
    // A data-layer failure naming the method it happened in, wrapping the cause.
    public class EMGeneralExceptions : Exception
    {
        public string MethodName { get; }

        public EMGeneralExceptions(string message, string methodName, Exception innerException) : base(message, innerException)
        {
            MethodName = methodName;
        }
    }
}
