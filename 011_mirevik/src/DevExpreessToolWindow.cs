/*
 * Tool window form whose panel, snapping and look are all set in InitializeComponent.
 */
using DevExpress.XtraEditors;

namespace mirevik
{
    public partial class DevExpreessToolWindow : DevExpress.XtraEditors.XtraForm
    {
        public DevExpreessToolWindow() => this.InitializeComponent();
    }
}
