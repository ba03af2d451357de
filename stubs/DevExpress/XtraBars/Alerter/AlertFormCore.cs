// Stand-in for DevExpress's AlertFormCore (DevExpress is not served): a Form that paints through its painter; only called members.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertFormCore : Form
    {
        public AlertFormCore() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
    }
}
