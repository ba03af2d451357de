// Stand-in for Crystal Reports's Tables (Crystal Reports is not served): the report's tables, by position or name.
using System.Collections.Generic;
using System.Linq;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Tables : List<Table>
    {
        public Table this[string name] => this.First(t => t.Name == name);
    }
}
