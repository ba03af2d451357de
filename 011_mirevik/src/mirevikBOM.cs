using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    /// <summary>
    /// The project's classic "Bill of Materials / Estimating / Quoting" tab (the window itself is not
    /// in this snapshot; written from its callers). ProjectMainForm opens it with the project's
    /// options in the option grid and sets its tax box and direct-bill flag; the order screen
    /// reloads it. The parts search, auto-part, import, price-by and part editor screens take one
    /// too, but every screen that creates them hands in null, so the part-editing members below
    /// are never reached through this tab; they say so instead of changing the estimate.
    /// </summary>
    public class mirevikBOM : UserControl
    {
        public mirevikBOM(int projectID, int corpDivID, ProjectMainForm projectForm)
        {
            ProjID = projectID;
            CorpDivID = corpDivID;
            MPForm = projectForm;
            UltraToolbarsManager1 = new UltraToolbarsManager { DockWithinContainer = this };
            UltraToolbarsManager1.Tools.Add(new TextBoxTool("sTax"));
            UltraToolbarsManager1.Tools.Add(new ComboBoxTool("cboGSTPSTTemplate") { SharedProps = { Visible = false } });
            newMainOptionGrid = new UltraGrid { Dock = DockStyle.Fill };
            STax = new TextBox { Dock = DockStyle.Top };
            Controls.Add(newMainOptionGrid);
            Controls.Add(STax);
            Name = "mirevikBOM";
        }

        public int ProjID { get; }
        public int CorpDivID { get; }
        public ProjectMainForm MPForm { get; }
        public bool DirectBill { get; set; }
        public decimal SalesTax { get; set; }
        /// <summary>The sales tax box (percent text).</summary>
        public Control STax { get; }
        public string CurrentPricingType { get; set; }
        public object defProfit { get; set; }
        public bool isOnePart { get; set; }
        public DateTime started { get; set; }
        public short ItemsImported { get; set; }
        public bool NewPartAdded { get; set; }
        public int highlightNewBOMItemID { get; set; }
        public int CurrentPartID { get; set; }
        public DragRecordType currentRowType { get; set; }
        public UltraGridRow CurrentOptionRow => newMainOptionGrid.ActiveRow;
        public UltraGridRow CurrentPhaseRow { get; set; }
        public UltraGridRow CurrentBOMRow { get; set; }
        public UltraToolbarsManager UltraToolbarsManager1 { get; }
        public ctlPartListing pListing { get; set; }
        public UltraGrid newMainOptionGrid { get; }
        public string CurrentPriceQry { get; set; }
        public decimal defcustdisc { get; set; }
        public decimal DefMarkup { get; set; }
        public decimal GSTTaxRate { get; set; }
        public decimal PSTTaxRate { get; set; }
        public bool RequiresFullReload { get; set; }
        public bool NeedsRowReload { get; set; }
        public DevExpress.XtraEditors.SplitContainerControl spltBOMItemHistory { get; set; }

        /// <summary>
        /// Reloads the project's options into the option grid and keeps the row of the given
        /// option ("Option", id) active when it is still there.
        /// </summary>
        public void LoadMainGrid(object selectRow, int id = 0)
        {
            var options = new DataTable("Options");
            using (var conn = new SqlConnection(Functions.ADONet))
            using (var adapter = new SqlDataAdapter("Select * from ProjectOptions where ProjectID = @ProjectID", conn))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@ProjectID", ProjID);
                adapter.Fill(options);
            }
            newMainOptionGrid.DataSource = options;
            if ((selectRow as string) == "Option" && id > 0)
            {
                foreach (UltraGridRow row in newMainOptionGrid.Rows)
                {
                    if (Convert.ToInt32(row.Cells["ProjectOptionID"].Value) == id)
                    {
                        newMainOptionGrid.ActiveRow = row;
                        break;
                    }
                }
            }
        }

        public void qImp_ImportCompleted(int temporaryQQID, int optionID) => LoadMainGrid("Option", optionID);
        public void ReloadRowValues() => LoadMainGrid("Option", Convert.ToInt32(CurrentOptionRow?.Cells["ProjectOptionID"].Value ?? 0));
        public void ReloadPriceBys(bool reloadAll, string priceByType, UltraGridRow row) => ReloadRowValues();
        public void LoadHistoryForSelected() => ReloadRowValues();

        private static NotSupportedException PartEditing(string what) =>
            new NotSupportedException(what + " needs the classic estimating window's part lines, which this version does not hold; use the New BOM tab.");

        public void AddQty(decimal qty, UltraGridRow partRow, bool isAssociatedPart) => throw PartEditing("Adding a part");
        public void AddFreightParts(int optionID) => throw PartEditing("Adding freight parts");
        public void RemoveFreightParts(int optionID) => throw PartEditing("Removing freight parts");
        public void InsertAutoParts(int optionID, int phaseID) => throw PartEditing("Inserting auto parts");
        public void InsertAutoPartsOption(int optionID) => throw PartEditing("Inserting auto parts");
        public void UpdateVendorCommisison() => throw PartEditing("Updating vendor commissions");
        public void AddAssociatedParts(int partID) => throw PartEditing("Adding associated parts");
        public void SpecImporter(System.IO.FileInfo sifFile) => throw PartEditing("Importing a specification file");
        public System.Threading.Tasks.Task delBOMItems() => throw PartEditing("Deleting BOM items");
        public void SaveQuoteTermsNoWindow(string terms) => throw PartEditing("Saving quote terms");
    }
}
