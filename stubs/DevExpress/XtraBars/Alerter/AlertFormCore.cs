// Stand-in for DevExpress's AlertFormCore (DevExpress is not served): the borderless top-most form an alert is shown in; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertFormCore : DevExpress.XtraEditors.XtraForm
    {
        public AlertFormCore()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
        }
    }
}
