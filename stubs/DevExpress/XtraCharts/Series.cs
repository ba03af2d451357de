// Stand-in for DevExpress's Series (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class Series
    {
        public Series() { }
        public Series(string name, DevExpress.XtraCharts.ViewType viewType) { Name = name; View = new SeriesViewBase { ViewType = viewType }; }
        public string Name { get; set; }
        public string ArgumentDataMember { get; set; }
        public System.Collections.Generic.List<string> ValueDataMembers { get; } = new System.Collections.Generic.List<string>();
        public SeriesViewBase View { get; set; } = new SeriesViewBase();
    }
}
