using System;

namespace mirevik.EMSupport
{
    /// <summary>
    /// The error reporting panel Main opens for each queued error: the help request panel
    /// (helpRequest) showing the error, the machine and a screenshot, from which the user sends it
    /// to support. Errors are queued as DetailedException rows of Functions.ErrorTable.
    /// </summary>
    public class SubmitErrorToMarketplace : helpRequest
    {
        public SubmitErrorToMarketplace(DetailedException de, string hType) : base(de, hType)
        {
        }

        /// <summary>An exception held as a plain object, so it can sit in a DataTable row.</summary>
        public class DetailedException
        {
            public Exception ex;

            public DetailedException(Exception ex)
            {
                this.ex = ex;
            }
        }
    }
}
