/*
 * Immutable: each property is get-only and set once by the constructor, so changing a user means
 * building a new RosterUser.
 */
namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// A user on an action item's team roster.
    /// </summary>
    public class RosterUser
    {
        /// <summary>
        /// FirstAndLast is stored as given, not built from FirstName and LastName, so callers must
        /// keep the three consistent.
        /// </summary>
        public RosterUser(int userId, string firstName, string lastName, string firstAndLast, string managedBy, string companyName, bool isAdministrator)
        {
            UserID = userId;
            FirstName = firstName;
            LastName = lastName;
            FirstAndLast = firstAndLast;
            ManagedBy = managedBy;
            CompanyName = companyName;
            IsAdministrator = isAdministrator;
        }

        public int UserID { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string FirstAndLast { get; }
        public string ManagedBy { get; }
        public string CompanyName { get; }
        public bool IsAdministrator { get; }
    }
}
