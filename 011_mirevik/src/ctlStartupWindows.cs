/*
 * Supplies the constructor and list-view event handler for a user control whose panel, label, list
 * view and three buttons are built by InitializeComponent.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;

namespace mirevik
{
    public partial class ctlStartupWindows : UserControl
    {
        ~ctlStartupWindows()
        {
        }

        public ctlStartupWindows()
        {
            // This creates every child control and subscribes UltraListView1_ItemActivated to the
            // list view's ItemActivated event.
            InitializeComponent();
        }

        private void UltraListView1_ItemActivated(object sender, ItemActivatedEventArgs e)
        {

        }
    }
}
