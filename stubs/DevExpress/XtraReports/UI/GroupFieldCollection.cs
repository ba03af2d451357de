// Stand-in for DevExpress's GroupFieldCollection (DevExpress is not served): the fields a band groups or sorts by.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (var f in fields) Add(f); }
    }
}
