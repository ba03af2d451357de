// Stand-in for Crystal Reports's ConnectionInfo (Crystal Reports is not served): the server, database and log-on the report uses.
namespace CrystalDecisions.Shared
{
    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }
}
