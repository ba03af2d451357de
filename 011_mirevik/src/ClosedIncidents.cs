/*
 * Binds the grid to the service's ClosedIncidents collection and offers two actions on a row. A
 * double-click opens that incident in a borderless, maximized window inside the explorer MDI
 * parent. A right-click on a row replaces the context menu with a single "Reopen Incident" item
 * whose Tag holds the row handle. Clicking that item asks for confirmation before the service
 * reopens the incident.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ClosedIncidents : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The same service instance supplies the grid rows, performs reopening and is passed to
        /// each incident window opened from here.
        /// </summary>
        private IncidentService incidentService;

        public ClosedIncidents(IncidentService service)
        {
            InitializeComponent();

            this.incidentService = service;
            this.GridControl1.DataSource = service.ClosedIncidents;
            // Runs after the DataSource is set so the column widths are fitted to the bound rows.
            this.GridView1.BestFitColumns(true);
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            var ea = e as DevExpress.Utils.DXMouseEventArgs;
            var view = sender as GridView;
            // If the click is not on a data row, GetRow can return null, and the check below then
            // makes the handler do nothing.
            var info = view.CalcHitInfo(ea.Location);
            var incident = (ClosedIncidentGridDisplay)GridView1.GetRow(info.RowHandle);
            if (incident == null)
                return;

            // With TopLevel false and no border, the window can sit as a child of the explorer MDI
            // parent; it is maximized only after Show.
            var _MainHelpDeskWindow = new MainHelpDeskWindow(incidentService, incident.HelpDeskIncidentID) { TopLevel = false, FormBorderStyle = System.Windows.Forms.FormBorderStyle.None, MdiParent = Functions.ShowExplorer };
            _MainHelpDeskWindow.Show();
            _MainHelpDeskWindow.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        private void GridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only row menus are replaced; column-header and other grid menus keep their default
            // items.
            if ((e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Row))
                return;
            var rowHandle = e.HitInfo.RowHandle;

            // Clear menu items.
            e.Menu.Items.Clear();
            e.Menu.Items.Add(CreateMenuItemEdit(view, rowHandle));
        }

        private DXMenuCheckItem CreateMenuItemEdit(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
        {
            DXMenuCheckItem item = new DXMenuCheckItem("Reopen Incident", false, global::mirevik.My.Resources.Resources.Edit_16x16, new EventHandler(onReopenClick));
            // The click handler receives only the menu item, so the row handle travels in its Tag.
            item.Tag = rowHandle;
            return item;
        }

        private void onReopenClick(object sender, EventArgs e)
        {
            var menuItem = sender as DXMenuCheckItem;
            // Tag holds a boxed int, which Conversions.ToInteger turns back into the row handle.
            var incident = GridView1.GetRow(Conversions.ToInteger(menuItem.Tag)) as ClosedIncidentGridDisplay;
            this.CloseIncident(incident.HelpDeskIncidentID);
        }

        /// <summary>
        /// Returns true for every dialog result except Cancel.
        /// </summary>
        private static bool canCloseFunc(System.Windows.Forms.DialogResult parameter)
        {
            return parameter != System.Windows.Forms.DialogResult.Cancel;
        }

        public void CloseIncident(int incidentID)
        {
            // The service is called only after the user confirms; on any other answer nothing
            // changes.
            if (AreYouSure("Are you sure you want to reopen this incident?", "Reopen"))
            {
                incidentService.ReopenIncident(incidentID);
            }
        }

        public bool AreYouSure(string description, string OKbuttonText)
        {
            var ButtonAndDialogResultsDemoForm_DefaultButton = new XtraMessageBoxArgs();

            ButtonAndDialogResultsDemoForm_DefaultButton.Caption = "Confirm";
            ButtonAndDialogResultsDemoForm_DefaultButton.Text = description;

            ButtonAndDialogResultsDemoForm_DefaultButton.Buttons =
                new[] { System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.Cancel };
            // Index 0 refers to OK, the first entry in Buttons, so OK is the default button.
            ButtonAndDialogResultsDemoForm_DefaultButton.DefaultButtonIndex = 0;

            // Any result other than OK makes this method return false.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(ButtonAndDialogResultsDemoForm_DefaultButton) == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            return false;
        }
    }
}
