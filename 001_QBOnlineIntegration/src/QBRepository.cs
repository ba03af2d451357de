namespace QBOnlineIntegration
{
    using Intuit.Ipp.Core;

    /// <summary>
    /// Base class of the repositories that read entities from a Quickbooks Online company file.
    /// </summary>
    public abstract class QBRepository
    {
        /// <summary>
        /// The service context of the company file the queries run against.
        /// </summary>
        protected readonly ServiceContext _context;

        /// <summary>
        /// Initializes a new instance of the <see cref="QBRepository"/> class.
        /// </summary>
        /// <param name="context">The service context the repository's queries use.</param>
        protected QBRepository(ServiceContext context)
        {
            _context = context;
        }
    }
}
