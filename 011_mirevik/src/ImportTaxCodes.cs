/*
 * Imports tax codes from an Excel workbook into TaxCodeTable. The Browse button on Num1 stores the
 * chosen file path and lists the workbook's worksheets in TextComboBox2, which it then enables. A
 * selection change on AxAeEntryBox4 loads the named sheet into the embedded grid and fills the ten
 * mapping combos with the grid's column keys. The Import button then reads every grid row through
 * those mappings and inserts or updates one TaxCodeTable record per tax code. Num1's path, the
 * header checkbox and txCodeGrid carry state between these steps, so a file must be chosen and a
 * sheet loaded before importing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Infragistics.Win.Misc;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ImportTaxCodes : UserControl
    {
        private void ExcelImporter_Load(Object sender, EventArgs e)
        {
            // Runs on Load, so the Browse dialog only offers legacy .xls workbooks, matching the
            // Jet 4.0 / Excel 8.0 provider used for every connection below.
            OpenFileDialog1.Filter = "Microsoft Excel (*.xls)|*.xls";
        }

        /// <summary>
        /// Both accessors are marked Synchronized, so reads and writes lock on this control
        /// instance; the value is the grid owned by txCodeCTL.
        /// </summary>
        internal virtual UltraGrid txCodeGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txCodeGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txCodeGrid = value;
            }
        }

        /// <summary>
        /// Grid wrapper hosted inside pnlImport; its grid shows the rows read from the worksheet
        /// and is the source that the import walks.
        /// </summary>
        private GridTemplate txCodeCTL;
        private UltraGrid _txCodeGrid;
        private ArrayList ar;
        private UltraGrid grid;

        public ImportTaxCodes(UltraGrid grd)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Add any initialization after the InitializeComponent() call
            this.txCodeCTL = new GridTemplate(null, "", DragRecordType.None);
            // Filling pnlImport lets the preview grid take the panel's whole 460x355 area between
            // the sheet picker and the field-mapping block.
            this.txCodeCTL.Dock = DockStyle.Fill;
            this.pnlImport.Controls.Add(this.txCodeCTL);
            // Caching the wrapper's grid lets the load and import handlers work on the grid
            // directly.
            this.txCodeGrid = this.txCodeCTL.grid;
            this.grid = grd;
        }

        /// <summary>
        /// Wired to AxAeEntryBox4's SelectionChanged; it does nothing until a sheet name has been
        /// chosen or typed in TextComboBox2.
        /// </summary>
        private void AxAeEntryBox4_SelectionChanged(Object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.TextComboBox2.Text))
            {
                // All ten mapping lists are emptied first so that reloading a sheet does not
                // append its column names a second time.
                this.AxAeEntryBox1.Items.Clear();
                this.AxAeEntryBox2.Items.Clear();
                this.AxAeEntryBox3.Items.Clear();
                this.AxAeEntryBox4.Items.Clear();
                this.AxAeEntryBox5.Items.Clear();
                this.AxAeEntryBox6.Items.Clear();
                this.TextComboBox4.Items.Clear();
                this.TextComboBox5.Items.Clear();
                this.TextComboBox1.Items.Clear();
                this.TextComboBox3.Items.Clear();
                // Query the selected worksheet of the Excel workbook
                // and return its rows as a DataTable.
                var ExcelTable = default(DataTable);
                var ExcelConnection = default(OleDbConnection);
                var ExcelCommand = default(OleDbDataAdapter);
                // The outer IsNullOrEmpty test means the empty case cannot be reached here, so the
                // default branch always builds the connection and adapter.
                switch (this.TextComboBox2.Text ?? "")
                {
                    case var @case when @case == "":
                        {
                            break;
                        }

                    default:
                        {
                            // HDR=Yes tells the Jet provider to take the first row as column
                            // names; with No the provider assigns generic names and the first row
                            // is read as data.
                            string HDR = null;
                            if (this.CheckBoxX1.Checked)
                                HDR = "Yes";
                            else
                                HDR = "No";
                            ExcelConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.Num1.Text + ";Extended Properties='Excel 8.0;HDR=" + HDR + ";'");
                            ExcelCommand = new OleDbDataAdapter("SElect * from [" + this.TextComboBox2.Text + "]", ExcelConnection);
                            break;
                        }
                }

                ExcelTable = new DataTable();
                // The adapter opens the connection itself for Fill and closes it again, so the
                // explicit Close afterward has nothing left to release.
                ExcelCommand.Fill(ExcelTable);
                ExcelConnection.Close();
                this.txCodeGrid.DataSource = ExcelTable;
                this.txCodeCTL.GridName = "Import Tax Codes V7";
                // The grid builds band 0 columns from the DataTable, so each column key is a sheet
                // column name. Each key is added to all ten combos, and at import time each
                // combo's Text is used as a cell key.
                foreach (UltraGridColumn item in txCodeGrid.DisplayLayout.Bands[0].Columns)
                {
                    AxAeEntryBox1.Items.Add(1, item.Key);
                    AxAeEntryBox2.Items.Add(1, item.Key);
                    AxAeEntryBox3.Items.Add(1, item.Key);
                    AxAeEntryBox4.Items.Add(1, item.Key);
                    AxAeEntryBox5.Items.Add(1, item.Key);
                    AxAeEntryBox6.Items.Add(1, item.Key);
                    TextComboBox1.Items.Add(1, item.Key);
                    TextComboBox3.Items.Add(1, item.Key);
                    TextComboBox4.Items.Add(1, item.Key);
                    TextComboBox5.Items.Add(1, item.Key);
                }
            }
        }

        private void Num1_EditorButtonClick(Object sender, EditorButtonEventArgs e)
        {
            // Call the Open File dialog box.
            this.OpenFileDialog1.ShowDialog();
            // The dialog's result is not checked; the code continues only if FileName holds a
            // path.
            if (!string.IsNullOrEmpty(this.OpenFileDialog1.FileName))
            {
                this.Num1.Text = this.OpenFileDialog1.FileName;
                // Open the workbook, list its worksheets and
                // enable the sheet selection.
                string HDR = null;
                if (this.CheckBoxX1.Checked)
                    HDR = "Yes";
                else
                    HDR = "No";
                var ExcelConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.Num1.Text + ";Extended Properties='Excel 8.0;HDR=" + HDR + ";'");
                ExcelConnection.Open();
                // The fourth restriction value, TABLE, limits the schema rows to tables; for a
                // workbook these are its worksheets and any named ranges, read from TABLE_NAME.
                var dt = ExcelConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                foreach (System.Data.DataRow items in dt.Rows)
                    this.TextComboBox2.Items.Add(items["TABLE_NAME"].ToString());
                ExcelConnection.Close();
                this.TextComboBox2.Enabled = true;
            }
        }

        private void btnImport_Click(Object sender, EventArgs e)
        {
            // A single connection and a single command are reused for every row; the command text
            // and parameters are replaced on each pass.
            var conn = new SqlConnection(Functions.ADONet);
            SqlCommand icmd = new SqlCommand("", conn);
            conn.Open();
            foreach (UltraGridRow item in this.txCodeGrid.Rows)
            {
                // The tax code column comes from the Tax Code mapping. The value is right-trimmed
                // and used for the lookup, the insert or update, and the WHERE clause.
                var taxCode = Strings.RTrim(Conversions.ToString(item.Cells[AxAeEntryBox1.Text].Value));
                icmd.CommandText = "SElect count(SalesTaxID) from TaxCodeTable where TaxCode = @TaxCode";
                icmd.Parameters.Add(new SqlParameter("@TaxCode", taxCode));
                // A count of zero means no row has this tax code, so an insert is chosen; any
                // other count selects the update.
                var taxExists = Conversions.ToShort(icmd.ExecuteScalar());
                // Clearing is required because @TaxCode is added again below, and one command
                // cannot hold two parameters with the same name.
                icmd.Parameters.Clear();
                if (taxExists == 0)
                {
                    icmd.CommandText = "Insert TaxCodeTable(TaxCode, Description, StateTax, CountyTax, CityTax, SPD, MTA, CTD, ATD, CTA) VALUES(@TaxCode, @Description, @StateTax, @CountyTax, @CityTax, @SPD, @MTA, @CTD, @ATD, @CTA)";
                }
                else
                {
                    icmd.CommandText = "Update TaxCodeTable set TaxCode = @TaxCode, Description = @Description, StateTax = @StateTax, CountyTax = @CountyTax, CityTax = @CityTax, SPD = @SPD, MTA = @MTA, CTD = @CTD, ATD = @ATD, CTA = @CTA where TaxCode = @TaxCode";
                }

                var param = new SqlParameter("@TaxCode", taxCode);
                icmd.Parameters.Add(param);
                // Rates above 1 are taken as percentages and divided by 100. For example, 7.25
                // becomes 0.0725, while 0.0725 and exactly 1 pass unchanged. The comparison and
                // division are late-bound VB operators on the raw cell value, and the same rule is
                // repeated for each of the nine rate columns.
                param = new SqlParameter("@StateTax", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(item.Cells[AxAeEntryBox2.Text].Value, 1, false)), Operators.DivideObject(item.Cells[AxAeEntryBox2.Text].Value, 100), item.Cells[AxAeEntryBox2.Text].Value));
                icmd.Parameters.Add(param);
                param = new SqlParameter("@CountyTax", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(item.Cells[AxAeEntryBox3.Text].Value, 1, false)), Operators.DivideObject(item.Cells[AxAeEntryBox3.Text].Value, 100), item.Cells[AxAeEntryBox3.Text].Value));
                icmd.Parameters.Add(param);
                param = new SqlParameter("@CityTax", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(item.Cells[AxAeEntryBox4.Text].Value, 1, false)), Operators.DivideObject(item.Cells[AxAeEntryBox4.Text].Value, 100), item.Cells[AxAeEntryBox4.Text].Value));
                icmd.Parameters.Add(param);
                param = new SqlParameter("@SPD", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(item.Cells[AxAeEntryBox5.Text].Value, 1, false)), Operators.DivideObject(item.Cells[AxAeEntryBox5.Text].Value, 100), item.Cells[AxAeEntryBox5.Text].Value));
                icmd.Parameters.Add(param);
                param = new SqlParameter("@MTA", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(item.Cells[AxAeEntryBox6.Text].Value, 1, false)), Operators.DivideObject(item.Cells[AxAeEntryBox6.Text].Value, 100), item.Cells[AxAeEntryBox6.Text].Value));
                icmd.Parameters.Add(param);
                param = new SqlParameter("@CTD", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(item.Cells[TextComboBox1.Text].Value, 1, false)), Operators.DivideObject(item.Cells[TextComboBox1.Text].Value, 100), item.Cells[TextComboBox1.Text].Value));
                icmd.Parameters.Add(param);
                param = new SqlParameter("@ATD", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(item.Cells[TextComboBox3.Text].Value, 1, false)), Operators.DivideObject(item.Cells[TextComboBox3.Text].Value, 100), item.Cells[TextComboBox3.Text].Value));
                icmd.Parameters.Add(param);
                param = new SqlParameter("@CTA", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(item.Cells[TextComboBox5.Text].Value, 1, false)), Operators.DivideObject(item.Cells[TextComboBox5.Text].Value, 100), item.Cells[TextComboBox5.Text].Value));
                icmd.Parameters.Add(param);
                // The description is concatenated with an empty string, converted to text and
                // right-trimmed before it is bound.
                param = new SqlParameter("@Description", Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(item.Cells[TextComboBox4.Text].Value, ""))));
                icmd.Parameters.Add(param);
                icmd.ExecuteNonQuery();
                // Clearing here leaves the command with no parameters, so the next row's count
                // query can add its own @TaxCode.
                icmd.Parameters.Clear();
            }

            conn.Close();
            // After every row is written, the form that hosts this control is closed.
            this.ParentForm.Close();
        }
    }
}
