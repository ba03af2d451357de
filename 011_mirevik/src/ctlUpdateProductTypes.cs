/*
 * Lists product types used in Parts that are missing from the 'Product Types' dropdown items, lets
 * the user pick a replacement per row, and writes the replacements into ProjectBOMItems and Parts.
 * The constructor hosts a GridTemplate grid in pnlGrid and fills the division combo. Choosing a
 * division fills cboProductType, which then serves as the cell editor for the replacement column.
 * LoadProductTypes rebinds PasteDT from the database, and btnUpdate_Click writes each filled row
 * and then reloads. A clipboard handler can also fill PasteDT from CSV data.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlUpdateProductTypes : UserControl
    {
        private GridTemplate PasteCTL;
        private UltraGrid _PasteGrid;

        /// <summary>
        /// Table bound to PasteGrid; LoadProductTypes replaces it outright, while the paste handler
        /// appends to it or clears it.
        /// </summary>
        private DataTable PasteDT;

        public ctlUpdateProductTypes()
        {

            // This call is required by the designer.
            InitializeComponent();
            PasteCTL = new GridTemplate(null, "", DragRecordType.None);
            PasteCTL.Dock = DockStyle.Fill;
            pnlGrid.Controls.Add(PasteCTL);
            // Every later handler reaches the grid through PasteGrid, so it must be set here
            // before any load or update runs.
            PasteGrid = PasteCTL.grid;
            PasteDT = new DataTable();
            // Filling the divisions lets a later selection fire cboDivision_SelectionChanged,
            // which fills the product type choices.
            subs.LoadCorporateDivisionsInfra(cboDivision);

        }

        private void btnPaste_Click(object sender, EventArgs e)
        {
            DataObject piDo = (DataObject)Clipboard.GetDataObject();
            if (piDo.GetDataPresent(DataFormats.CommaSeparatedValue, true))
            {
                // Get the data. This will be the marked data and will be a memory stream.
                MemoryStream piCsvData = (MemoryStream)piDo.GetData(DataFormats.CommaSeparatedValue, true);
                // The same CSV data is fetched twice so that each of the two readers handed to the
                // subs helpers gets its own stream.
                MemoryStream piCsvData2 = (MemoryStream)piDo.GetData(DataFormats.CommaSeparatedValue, true);
                Console.WriteLine("Length=" + piCsvData.Length);
                StreamReader sr = new StreamReader(piCsvData);
                StreamReader sr2 = new StreamReader(piCsvData2);
                // When rows already exist, answering No clears both rows and columns so the pasted
                // data sets the new table shape; Yes appends to the current columns.
                if (PasteDT.Rows.Count > 0)
                {
                    if (Interaction.MsgBox("Would you like to add the copied items to the existing data?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
                    {
                        PasteDT.Rows.Clear();
                        PasteDT.Columns.Clear();
                        if (Interaction.MsgBox("Does the copied data contain column headers?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                        {
                            subs.GetClipboardHeaderColumns(sr, PasteDT, sr2);
                        }
                        else
                        {
                            subs.GetClipboardData(sr, PasteDT, sr2);
                        }

                    }
                    else
                    {
                        subs.GetClipboardData(sr, PasteDT, sr2);
                    }
                    PasteGrid.DataSource = PasteDT;
                }
                else
                {
                    if (Interaction.MsgBox("Does the copied data contain column headers?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                    {
                        subs.GetClipboardHeaderColumns(sr, PasteDT, sr2);
                    }
                    else
                    {
                        subs.GetClipboardData(sr, PasteDT, sr2);
                    }
                    PasteGrid.DataSource = PasteDT;
                    // Only a table built fresh from the clipboard gets its columns made editable
                    // here.
                    foreach (UltraGridColumn col in PasteGrid.DisplayLayout.Bands[0].Columns)
                    {
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        col.CellClickAction = CellClickAction.EditAndSelectText;
                    }
                }
            }
        }

        public void LoadProductTypes()
        {
            // The second column starts as an empty string for the user to fill; the aliases
            // UnavailableProductType and CorrectProductType are the names the next lines look up.
            PasteDT = subs.CreateDataTable("Select Distinct ProductType as UnavailableProductType, '' as CorrectProductType from Parts where ProductType not in (select Distinct dropdownlistitemtext from corporatedivisiondropdownlistitemview2 where dropdownlisttext = 'Product Types')");
            PasteGrid.DataSource = PasteDT;
            PasteCTL.GridName = "PUD";
            PasteGrid.DisplayLayout.Bands[0].Columns["CorrectProductType"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            PasteGrid.DisplayLayout.Bands[0].Columns["CorrectProductType"].CellClickAction = CellClickAction.Edit;
            // cboProductType sits off screen at -800,-800 and is used only as this column's
            // editor, so the choices follow the selected division.
            PasteGrid.DisplayLayout.Bands[0].Columns["CorrectProductType"].EditorComponent = cboProductType;

        }
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            LoadProductTypes();

        }


        private void cboDivision_SelectionChanged(object sender, EventArgs e)
        {

            // A value is loaded only when an item is selected (index above -1) and its text sorts
            // after "", which means it is non-empty.
            if (cboDivision.SelectedIndex > -1)
            {
                if (Operators.CompareString(cboDivision.Value.ToString(), "", false) > 0)
                {
                    // The ref argument needs a variable, so the field is copied out and then
                    // assigned back.
                    UltraComboEditor tempref_cboProductType = cboProductType;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboDivision.Value), ref tempref_cboProductType, "Product Types");
                    cboProductType = tempref_cboProductType;

                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            SqlConnection OpenConnection = new SqlConnection(Functions.ADONet);
            SqlCommand myCommand = new SqlCommand("", OpenConnection);
            OpenConnection.Open();
            foreach (UltraGridRow row in PasteGrid.Rows)
            {
                // Column 0 holds the old type and column 1 the replacement; both must be non-null.
                if (!Information.IsDBNull(row.Cells[0].Value) && !Information.IsDBNull(row.Cells[1].Value))
                {
                    // A row whose replacement is an empty string is skipped.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row.Cells[1].Value, "", false)) == true)
                    {
                        // One command is reused for every row, so the previous row's parameters
                        // are removed first.
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@NewProductType", Conversions.ToString(row.Cells[1].Value));
                        myCommand.Parameters.AddWithValue("@OldProductType", Conversions.ToString(row.Cells[0].Value) ?? "");
                        // Both tables get the same old-to-new rename; for example 'Valve' to
                        // 'Valves' changes every matching row in each table.
                        myCommand.CommandText = "Update ProjectBOMItems set ProductType = @NewProductType where ProductType = @OldProductType";
                        myCommand.ExecuteNonQuery();
                        myCommand.CommandText = "Update Parts set ProductType = @NewProductType where ProductType = @OldProductType";
                        myCommand.ExecuteNonQuery();
                    }
                }
            }
            OpenConnection.Close();
            // After the reload, a renamed type no longer appears if its new value is one of the
            // listed product types.
            LoadProductTypes();
        }


    }
}
