// Stand-in for DevExpress's PivotGridFieldCollection (DevExpress is not served): the fields of a pivot grid; only called members.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        public void AddRange(PivotGridField[] fields) { foreach (var field in fields) Add(field); }
        internal IEnumerable<PivotGridField> AreaFields(PivotArea area) => this.Where(f => f.Area == area && f.Visible).OrderBy(f => f.AreaIndex);
    }
}
