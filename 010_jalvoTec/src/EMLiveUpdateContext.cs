using Microsoft.EntityFrameworkCore;

namespace jalvoTec
{
    /// <summary>
    /// This class derived from LiveUpdateContext to allow you to pass in a
    /// connection string and use a SQL Server database.
    /// </summary>
    public class EMLiveUpdateContext : LiveUpdateContext
    {
        /// <summary>
        /// Stored for callers; the context itself never reads it.
        /// </summary>
        public int CurrentUserID { get; set; }

        private string connString;

        /// <summary>
        /// The connection string is used only in OnConfiguring, and only when options were not
        /// already set.
        /// </summary>
        public EMLiveUpdateContext(string connectionString, int currentUser)
            : base()
        {
            connString = connectionString;
            CurrentUserID = currentUser;
        }

        /// <summary>
        /// With options supplied, connString stays null, so the options must already configure the
        /// provider.
        /// </summary>
        public EMLiveUpdateContext(DbContextOptions<LiveUpdateContext> options) :
            base(options)
        {
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Leaves supplied options untouched so injected configuration wins over the stored
            // string.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(connString);
            }
        }
    }
}
