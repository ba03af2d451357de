// Stand-in for Crystal Reports's Database (Crystal Reports is not served): the report's tables.
namespace CrystalDecisions.CrystalReports.Engine
{
    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }
}
