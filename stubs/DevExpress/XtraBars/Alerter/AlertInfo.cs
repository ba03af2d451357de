// Stand-in for DevExpress's AlertInfo (DevExpress is not served): an alert's caption and text; only called members.
namespace DevExpress.XtraBars.Alerter
{
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; set; }
        public string Text { get; set; }
    }
}
