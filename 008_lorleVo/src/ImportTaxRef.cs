/*
 * Lets the user pick a corporate division from the toolbar combo box, then shows that division's
 * rows from QBSalesTaxItems in a grid hosted inside Panel1. The "Send To QuickBooks" tool runs an
 * asynchronous import of sales tax items for the chosen division and then reloads the grid. The
 * loader relies on QBGrid and QBControl, so the constructor sets them up before any division is
 * selected.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using newSalesTaxItem = QBPIntegration.SalesTaxItem;
using Infragistics.Win.UltraWinToolbars;

namespace lorleVo
{
    public partial class ImportTaxRef : UserControl
    {
        public void LoadExistingSalesTaxRefs()
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand();
            var dt = new System.Data.DataTable("SalesTaxRefs");
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            cmd.Connection = conn;
            cmd.CommandText = "Select * from QBSalesTaxItems Where CorporateDivisionID = @CorporateDivisionID";
            // The combo's Value is passed as a string filter, so the callers shown here check that
            // SelectedIndex is above -1 before calling.
            cmd.Parameters.AddWithValue("@CorporateDivisionID", ((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value.ToString());
            // Fill opens the closed connection itself and closes it again afterwards.
            da.Fill(dt);
            QBGrid.DataSource = dt;
            QBControl.GridName = "QuickBooks SalesTax Items V7";
        }

        public ImportTaxRef()
        {
            InitializeComponent();
            // The grid must exist before QBGrid is assigned from it and before any load runs.
            QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
            Panel1.Controls.Add(QBControl);
            QBGrid = QBControl.grid;
            var qbDivisions = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(qbDivisions);
            // When there is exactly one division it is preselected; with more than one, the user
            // must choose.
            if (qbDivisions.ValueList.ValueListItems.Count == 1)
            {
                qbDivisions.SelectedIndex = 0;
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
        {
            // Mapping a null key to "" lets it fall through the switch without matching.
            switch (e.Tool.Key ?? "")
            {
                case "Corporate Division":
                    {
                        if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            LoadExistingSalesTaxRefs();
                        }

                        break;
                    }
            }
        }

        private async Task SendSelectedReceivables()
        {
            if (((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).SelectedIndex > -1)
            {
                // The division value is converted to an integer and awaited through GetQBPath
                // before the import starts, and the grid reloads only after the import call
                // returns.
                await Subs.GetQBPath(Conversions.ToInteger(((ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
                var qbTaxItems = new newSalesTaxItem();
                qbTaxItems.ImportSalesTaxItems();
                LoadExistingSalesTaxRefs();
            }
            else
            {
                Interaction.MsgBox("Please choose a corporate Division", MsgBoxStyle.OkOnly);
            }
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "Send To QuickBooks")
            {
                // Only this key is handled here; clicks on other tools, such as btnRefresh, do
                // nothing in this handler.
                AsyncButtonHelper.RunAsync(e.Tool.SharedProps, mm, "Processing...");
            }
        }

        private async Task mm()
        {
            await SendSelectedReceivables();
        }
    }
}
