/*
 * Shows the incident service's open incidents in a grid that fills the control, and lets the user
 * act on a row in two ways. A double-click finds the clicked row's OpenIncidentGridDisplay and
 * opens that incident in a borderless, maximized MDI child of Functions.ShowExplorer. A
 * right-click on a row replaces the grid's menu with one item that carries the row handle in its
 * Tag. Choosing that item asks for confirmation, then passes the incident's ID to the service to
 * close it.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// The support center's list of open incidents: the counterpart of ClosedIncidents. A
    /// double-click opens the incident; the row menu closes it.
    /// </summary>
    public class OpenIncidents : XtraUserControl
    {
        private readonly IncidentService incidentService;
        private readonly DevExpress.XtraGrid.GridControl GridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
        private readonly GridView GridView1 = new GridView();

        public OpenIncidents(IncidentService service)
        {
            incidentService = service;
            GridControl1.MainView = GridView1;
            GridView1.DoubleClick += gridView_DoubleClick;
            GridView1.PopupMenuShowing += GridView1_PopupMenuShowing;
            Controls.Add(GridControl1);
            GridControl1.DataSource = service.OpenIncidents;
            GridView1.BestFitColumns(true);
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            var ea = e as DevExpress.Utils.DXMouseEventArgs;
            // The hit test turns the mouse position into a row handle. A click on a header or an
            // empty area has no data row there, so GetRow returns null and the handler stops.
            var info = GridView1.CalcHitInfo(ea.Location);
            var incident = (OpenIncidentGridDisplay)GridView1.GetRow(info.RowHandle);
            if (incident == null)
                return;
            var window = new MainHelpDeskWindow(incidentService, incident.HelpDeskIncidentID) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, MdiParent = Functions.ShowExplorer };
            window.Show();
            window.WindowState = FormWindowState.Maximized;
        }

        private void GridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != GridMenuType.Row)
                return;
            e.Menu.Items.Clear();
            // The row handle is stored on the item because onCloseClick runs later and has no hit
            // info of its own.
            var item = new DXMenuCheckItem("Close Incident", false, global::mirevik.My.Resources.Resources.Edit_16x16, onCloseClick) { Tag = e.HitInfo.RowHandle };
            e.Menu.Items.Add(item);
        }

        private void onCloseClick(object sender, EventArgs e)
        {
            var incident = GridView1.GetRow(Conversions.ToInteger(((DXMenuCheckItem)sender).Tag)) as OpenIncidentGridDisplay;
            if (incident == null)
                return;
            var args = new XtraMessageBoxArgs { Caption = "Confirm", Text = "Are you sure you want to close this incident?", Buttons = new[] { DialogResult.OK, DialogResult.Cancel }, DefaultButtonIndex = 0 };
            if (XtraMessageBox.Show(args) == DialogResult.OK)
                incidentService.CloseIncident(incident.HelpDeskIncidentID);
        }
    }
}
