/*
 * Shows the rows of the QBCurrencies table in a grid and lets the user refresh them or import
 * currencies for a chosen corporate division. The constructor puts a GridTemplate inside Panel1,
 * fills the division combo and binds the first load. The toolbar's click handler either reloads
 * the grid or passes mf to AsyncButtonHelper.RunAsync. mf awaits SendSelectedReceivables, which
 * checks that a division is selected, awaits Subs.GetQBPath for it, then awaits
 * CurrencyTypeRef.ImportCurrenciesAsync. It ends by reloading the grid so the imported rows
 * appear.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using QBPIntegration;

namespace lorleVo
{
    public partial class ImportCurrencies
    {
        public ImportCurrencies()
        {
            InitializeComponent();
            // The template fills Panel1, below the docked toolbar. QBGrid points at its inner
            // grid, so later loads bind through QBGrid.
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            Panel1.Controls.Add(QBControl);
            QBGrid = QBControl.grid;
            var cmbQBDivision = UltraToolbarsManager1.Tools["Corporate Division"] as ComboBoxTool;
            Subs.FillQBDivisionDropDown(cmbQBDivision);
            // With exactly one division, it is selected so the user need not pick one. With none
            // or several, the choice is left to the user.
            if (cmbQBDivision.ValueList.ValueListItems.Count == 1)
                cmbQBDivision.SelectedIndex = 0;
            // The grid is filled during construction, so building this control runs a database
            // query.
            LoadExistingCurrencies();
        }

        public void LoadExistingCurrencies()
        {
            var dCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var dCom = new System.Data.SqlClient.SqlCommand();
            var dTable = new DataTable("Currencies");
            var dAdapter = new System.Data.SqlClient.SqlDataAdapter(dCom);
            dCom.Connection = dCon;
            dCom.CommandText = "Select * from QBCurrencies";
            // The adapter opens and closes the connection itself. Each call binds a new DataTable
            // and replaces the previous data source.
            dAdapter.Fill(dTable);
            QBGrid.DataSource = dTable;
            QBControl.GridName = "QuickBooks Currencies";
        }

        private async System.Threading.Tasks.Task SendSelectedReceivables()
        {

            // SelectedIndex is -1 until a division is picked. In that case the else branch only
            // shows a prompt.
            if ((int)((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).SelectedIndex > -1)
            {
                // The combo's Value is converted to an integer division ID. It is awaited before
                // the import starts.
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

                var qbCurrencies = new CurrencyTypeRef();
               await qbCurrencies.ImportCurrenciesAsync();
                   

                LoadExistingCurrencies();
            }
                
            else
            {
                Interaction.MsgBox("Please choose a corporate Division", Constants.vbOKOnly);
            }
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys are compared, not captions: the import tool's key is "Send To QuickBooks"
            // although its caption reads "Import".
            if (e.Tool.Key == "Send To QuickBooks")
            {
                AsyncButtonHelper.RunAsync(e.Tool.SharedProps, mf, "Processing...");
                }
            else if (e.Tool.Key == "btnRefresh")
            {
                LoadExistingCurrencies();
            }
        }

        /// <summary>
        /// Wraps SendSelectedReceivables as a parameterless Task method so it can be handed to
        /// RunAsync.
        /// </summary>
        async Task mf()
        {
            await this.SendSelectedReceivables();
        }
    }
}
