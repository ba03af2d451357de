// Stand-in for PMAccess's Login (the maker's sign-in service, not to be had here): no sign-in server is
// reached; the user signed in to this machine is the user, and the session lives in this object.
using System;
using System.Data;
using System.Threading.Tasks;

namespace PMAccess
{
    public class Login
    {
        public event EventHandler<LoginCompleteEventArgs> LoginCompleted;

        public string UserId { get; private set; } = "";
        public string Email { get; private set; } = "";
        public string FirstName { get; private set; } = "";
        public string LastName { get; private set; } = "";
        public string CompanyName { get; private set; } = "";
        /// <summary>Catalogs the user tests; none without the sign-in server.</summary>
        public DataTable dtCatalogTesting { get; private set; }

        public bool VerifyUserNamePassword(int applicationId)
        {
            UserId = Environment.UserName;
            FirstName = Environment.UserName;
            Email = Environment.UserName + "@" + Environment.MachineName;
            CompanyName = Environment.UserDomainName;
            dtCatalogTesting = new DataTable("CatalogTesting");
            LoginCompleted?.Invoke(this, new LoginCompleteEventArgs());
            return true;
        }

        public Task<bool> SessionSignOut()
        {
            UserId = Email = FirstName = LastName = CompanyName = "";
            dtCatalogTesting = null;
            return Task.FromResult(true);
        }
    }
}
