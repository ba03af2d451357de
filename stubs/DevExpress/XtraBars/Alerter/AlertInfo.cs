// Stand-in for DevExpress's AlertInfo (DevExpress is not served): the caption and text of an alert; only called members.
using System;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; set; }
        public string Text { get; set; }
    }
}
