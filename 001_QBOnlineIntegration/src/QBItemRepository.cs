namespace QBOnlineIntegration
{
    using System.Linq;
    using Intuit.Ipp.Core;
    using Intuit.Ipp.Data;
    using Intuit.Ipp.QueryFilter;

    /// <summary>
    /// Repository class to read the Item entity from a Quickbooks Online company file.
    /// </summary>
    public class QBItemRepository : QBRepository, IQBItemRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QBItemRepository"/> class.
        /// </summary>
        /// <param name="context">The service context to set on the base <see cref="QBRepository"/> class.</param>
        public QBItemRepository(ServiceContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns the first Item whose Name equals the given text exactly, or null when the query
        /// yields no rows.
        /// </summary>
        public Item FindByAccountName(string accountName)
        {
            // Backslashes are doubled before quotes are escaped, so a name like O'Brien becomes
            // O\'Brien without its added backslash being doubled again; a null name stays null.
            var escapedName = accountName?.Replace("\\", "\\\\").Replace("'", "\\'");
            return new QueryService<Item>(_context).ExecuteIdsQuery("Select * From Item where Name = '" + escapedName + "'").FirstOrDefault();
        }
    }
}
