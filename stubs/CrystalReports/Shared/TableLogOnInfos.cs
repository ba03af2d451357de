// Stand-in for Crystal Reports's TableLogOnInfos (Crystal Reports is not served): a list of table log-on infos.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public class TableLogOnInfos : List<TableLogOnInfo>
    {
    }
}
