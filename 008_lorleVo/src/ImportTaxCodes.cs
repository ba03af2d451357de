/*
 * Shows the tax codes stored in QBTaxCodes for one corporate division in a grid, and can refresh
 * them from QuickBooks. The constructor builds the toolbar, wires its events and fills the
 * division list. Choosing a division or pressing Refresh reloads the grid. Import first opens the
 * division's company through Subs.GetQBPath, then imports the sales tax codes, then reloads the
 * grid. Every action reads the division from the toolbar's combo tool, so the tool keys set in the
 * constructor must match the keys tested in the handlers.
 */
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;

namespace lorleVo
{
    /// <summary>
    /// Imports the active sales tax codes of the chosen division's QuickBooks company into
    /// QBTaxCodes and lists the codes stored for that division, as ImportCurrencies does for
    /// currencies.
    /// </summary>
    public class ImportTaxCodes : UserControl
    {
        private readonly UltraToolbarsManager UltraToolbarsManager1 = new UltraToolbarsManager();
        public GridTemplate QBControl;
        internal Infragistics.Win.UltraWinGrid.UltraGrid QBGrid;

        public ImportTaxCodes()
        {
            var division = new ComboBoxTool("Corporate Division");
            division.SharedProps.Caption = "Corporate Division";
            // The key differs from the Import caption, and the click handler tests this key, so
            // the two must change together.
            var import = new ButtonTool("Send To QuickBooks");
            import.SharedProps.Caption = "Import";
            var refresh = new ButtonTool("btnRefresh");
            refresh.SharedProps.Caption = "Refresh";
            var toolbar = new UltraToolbar("QBToolbar") { DockedPosition = DockedPosition.Top };
            toolbar.NonInheritedTools.AddRange(new ToolBase[] { division, refresh, import });
            // The tools must also be registered with the manager, because the Division property
            // looks the combo up there by key.
            UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { division, refresh, import });
            UltraToolbarsManager1.Toolbars.Add(toolbar);
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;

            QBControl = new GridTemplate(null, "", DragRecordType.None) { Dock = DockStyle.Fill };
            Controls.Add(QBControl);
            Controls.Add(new UltraToolbarsDockArea { Dock = DockStyle.Top, Height = 32, DockedPosition = DockedPosition.Top, ToolbarsManager = UltraToolbarsManager1 });
            QBGrid = QBControl.grid;

            Subs.FillQBDivisionDropDown(division);
            // A division is preselected only when exactly one exists, which loads its codes.
            if (division.ValueList.ValueListItems.Count == 1)
                division.SelectedIndex = 0;
        }

        private ComboBoxTool Division => (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];

        public void LoadExistingTaxCodes()
        {
            var dTable = new DataTable("TaxCodes");
            using (var dCon = new SqlConnection(Functions.ADONet))
            using (var dCom = new SqlCommand("Select * from QBTaxCodes Where CorporateDivisionID = @CorporateDivisionID", dCon))
            {
                // The parameter keeps the division value out of the SQL text.
                dCom.Parameters.AddWithValue("@CorporateDivisionID", Conversions.ToInteger(Division.Value));
                new SqlDataAdapter(dCom).Fill(dTable);
            }
            // Each load builds a new table and replaces the grid's source, so rows are never
            // merged with earlier results.
            QBGrid.DataSource = dTable;
            QBControl.GridName = "QuickBooks Tax Codes";
        }

        private async Task ImportSelectedDivision()
        {
            // A SelectedIndex of -1 means no division has been chosen.
            if (Division.SelectedIndex < 0)
            {
                Interaction.MsgBox("Please choose a corporate Division", Constants.vbOKOnly);
                return;
            }
            // The division's company must be opened before its codes are read.
            await Subs.GetQBPath(Conversions.ToInteger(Division.Value));
            await new SalesTaxCode().ImportSalesTaxCodesAsync();
            LoadExistingTaxCodes();
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            // The index check skips loading when no division is selected, since the query needs
            // the division's value.
            if (e.Tool.Key == "Corporate Division" && Division.SelectedIndex > -1)
                LoadExistingTaxCodes();
        }

        /// <summary>
        /// The handler is async void because it is an event handler. Awaiting
        /// ImportSelectedDivision makes the grid reload run only after the import completes.
        /// </summary>
        private async void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "Send To QuickBooks")
                await ImportSelectedDivision();
            else if (e.Tool.Key == "btnRefresh" && Division.SelectedIndex > -1)
                LoadExistingTaxCodes();
        }
    }
}
