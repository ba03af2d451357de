/*
 * Puts a toolbar with a division drop-down and an Import button above a GridTemplate, and fills
 * that grid with employee rows when Import is clicked. A click travels from the ToolClick handler
 * to ImportEmployees. ImportEmployees stops until a division is selected. It then awaits
 * Subs.GetQBPath with that division's value before it asks QBEmployee for rows, so that step
 * always finishes first. Each import replaces the grid's data source as a whole.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;

namespace lorleVo
{
    /// <summary>
    /// Lists the active employees of the chosen division's QuickBooks company, as QBEmployee
    /// reads them (one row an employee, with name, address, dates and QuickBooks list ID).
    /// </summary>
    public class ctlImportEmployeesFromQB : UserControl
    {
        /// <summary>
        /// Owns both tools; the Division property finds the combo again by its key, so the key used
        /// here and there must stay identical.
        /// </summary>
        private readonly UltraToolbarsManager UltraToolbarsManager1 = new UltraToolbarsManager();
        public GridTemplate QBControl;
        internal Infragistics.Win.UltraWinGrid.UltraGrid QBGrid;

        public ctlImportEmployeesFromQB()
        {
            var division = new ComboBoxTool("Corporate Division");
            division.SharedProps.Caption = "Corporate Division";
            var import = new ButtonTool("Import");
            import.SharedProps.Caption = "Import";
            var toolbar = new UltraToolbar("QBToolbar") { DockedPosition = DockedPosition.Top };
            toolbar.NonInheritedTools.AddRange(new ToolBase[] { division, import });
            UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { division, import });
            UltraToolbarsManager1.Toolbars.Add(toolbar);
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;

            QBControl = new GridTemplate(null, "", DragRecordType.None) { Dock = DockStyle.Fill };
            Controls.Add(QBControl);
            // The dock area is added after the fill-docked grid, so it docks first and takes the
            // top strip, and the grid fills what remains.
            Controls.Add(new UltraToolbarsDockArea { Dock = DockStyle.Top, Height = 32, DockedPosition = DockedPosition.Top, ToolbarsManager = UltraToolbarsManager1 });
            // Alias of the template's own grid, so binding DataSource here shows the rows inside
            // the template.
            QBGrid = QBControl.grid;

            Subs.FillQBDivisionDropDown(division);
            // With exactly one division it is preselected; with none or several the user must
            // pick, or ImportEmployees stops at its message.
            if (division.ValueList.ValueListItems.Count == 1)
                division.SelectedIndex = 0;
        }

        private ComboBoxTool Division => (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];

        public async Task ImportEmployees()
        {
            // A SelectedIndex of -1 means no division has been chosen.
            if (Division.SelectedIndex < 0)
            {
                Interaction.MsgBox("Please choose a corporate Division", Constants.vbOKOnly);
                return;
            }
            // Division.Value is converted to an integer, and awaiting here keeps the import below
            // from starting until this call completes.
            await Subs.GetQBPath(Conversions.ToInteger(Division.Value));
            QBGrid.DataSource = await new QBEmployee().ImportEmployeesAsync();
            QBControl.GridName = "QuickBooks Employees";
        }

        private async void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Only the Import key does anything; choices in the division combo also pass through
            // this handler and are ignored.
            if (e.Tool.Key == "Import")
                await ImportEmployees();
        }
    }
}
