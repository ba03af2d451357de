// Stand-in for Crystal Reports's TableLogOnInfo (Crystal Reports is not served): a table's connection info.
namespace CrystalDecisions.Shared
{
    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
    }
}
