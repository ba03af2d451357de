/*
 * Lets the user choose an .xls file, pick one of its worksheets and map a name column and an
 * e-mail column, then copies each row into the list view it was given. Control moves in three
 * steps. Browse lists the worksheets and enables the worksheet box. Choosing a worksheet loads it
 * into `sheet` and fills both column boxes. Import walks the loaded rows. Each step opens its own
 * short-lived Jet connection from the current path and header checkbox.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;

namespace mirevik
{
    /// <summary>
    /// The bulk e-mail's "Import e-mail Addresses From Excel" tool window: reads a worksheet of an Excel (.xls) file,
    /// as the other Excel importers do (Jet provider), and adds each row's name and e-mail address to the bulk
    /// e-mail's recipient list, the way a dropped contact group adds them.
    /// </summary>
    public class ExcelImporter : UserControl
    {
        /// <summary>
        /// The list view handed in by the constructor; this control only adds items to it.
        /// </summary>
        private readonly UltraListView recipients;
        private readonly TextBox txtFile = new TextBox { Location = new Point(110, 12), Width = 240, ReadOnly = true };
        private readonly Button btnBrowse = new Button { Text = "Browse...", Location = new Point(356, 10), Width = 75 };
        private readonly CheckBox chkHeader = new CheckBox { Text = "First row holds column names", Location = new Point(110, 40), Width = 240, Checked = true };
        private readonly ComboBox cboSheet = new ComboBox { Location = new Point(110, 66), Width = 240, DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false };
        private readonly ComboBox cboName = new ComboBox { Location = new Point(110, 94), Width = 240, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboEmail = new ComboBox { Location = new Point(110, 122), Width = 240, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Button btnImport = new Button { Text = "Import", Location = new Point(275, 156), Width = 75 };
        private readonly OpenFileDialog OpenFileDialog1 = new OpenFileDialog { Filter = "Microsoft Excel (*.xls)|*.xls" };
        /// <summary>
        /// Null until a worksheet has been chosen, and replaced on each new choice; btnImport_Click
        /// refuses to run while it is null.
        /// </summary>
        private DataTable sheet;

        public ExcelImporter(UltraListView list, bulkemail bulkEmail)
        {
            recipients = list;
            Size = new Size(445, 195);
            Controls.Add(new Label { Text = "Excel file", Location = new Point(10, 15), Width = 95 });
            Controls.Add(new Label { Text = "Worksheet", Location = new Point(10, 69), Width = 95 });
            Controls.Add(new Label { Text = "Name column", Location = new Point(10, 97), Width = 95 });
            Controls.Add(new Label { Text = "E-mail column", Location = new Point(10, 125), Width = 95 });
            Controls.AddRange(new Control[] { txtFile, btnBrowse, chkHeader, cboSheet, cboName, cboEmail, btnImport });
            btnBrowse.Click += btnBrowse_Click;
            cboSheet.SelectedIndexChanged += cboSheet_SelectedIndexChanged;
            btnImport.Click += btnImport_Click;
        }

        private OleDbConnection ExcelConnection()
        {
            // Read every time a connection is built. Toggling the checkbox therefore affects the
            // columns only once a worksheet is chosen again. With "No", Jet names the columns
            // itself instead of using the first row.
            string HDR = chkHeader.Checked ? "Yes" : "No";
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtFile.Text + ";Extended Properties='Excel 8.0;HDR=" + HDR + ";'");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (OpenFileDialog1.ShowDialog(this) != DialogResult.OK) return;
            txtFile.Text = OpenFileDialog1.FileName;
            // Sheets from a previously chosen file are dropped before the new file's are listed.
            cboSheet.Items.Clear();
            using (var cn = ExcelConnection())
            {
                cn.Open();
                // The TABLE rows of the schema are the workbook's worksheets and named ranges.
                var dt = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                foreach (DataRow row in dt.Rows)
                    cboSheet.Items.Add(row["TABLE_NAME"].ToString());
            }
            // Stays disabled until a file has been opened, so no sheet query can run without a
            // path.
            cboSheet.Enabled = true;
        }

        private void cboSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A fresh table, so columns and rows from the previous worksheet never mix with this
            // one's.
            sheet = new DataTable();
            using (var cn = ExcelConnection())
            using (var da = new OleDbDataAdapter("Select * from [" + cboSheet.Text + "]", cn))
                da.Fill(sheet);
            cboName.Items.Clear();
            cboEmail.Items.Clear();
            // Both boxes get the same column list. Clearing them also drops any earlier selection,
            // so the columns must be chosen again.
            foreach (DataColumn col in sheet.Columns)
            {
                cboName.Items.Add(col.ColumnName);
                cboEmail.Items.Add(col.ColumnName);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Only the e-mail column is required; the name column may be left unchosen.
            if (sheet == null || cboEmail.SelectedIndex < 0)
            {
                MessageBox.Show("Choose the worksheet and the column that holds the e-mail addresses.", "Import e-mail Addresses");
                return;
            }
            int added = 0;
            foreach (DataRow row in sheet.Rows)
            {
                // Convert.ToString turns a DBNull cell into an empty string, so blank cells are
                // skipped by the next line rather than throwing.
                string email = Convert.ToString(row[cboEmail.Text]).Trim();
                if (email.Length == 0) continue;
                string name = cboName.SelectedIndex < 0 ? email : Convert.ToString(row[cboName.Text]).Trim();
                if (name.Length == 0) name = email;
                var lvItem = new UltraListViewItem(name, new UltraListViewSubItem[] { new UltraListViewSubItem(email, null) });
                lvItem.Tag = name;
                // Every non-blank row is added, even when the same address is already in the list.
                recipients.Items.Add(lvItem);
                added++;
            }
            MessageBox.Show(added + " e-mail address(es) added to the bulk e-mail.", "Import e-mail Addresses");
            // Closes the hosting form once the count is shown; with no parent form the control
            // just stays open.
            ParentForm?.Close();
        }
    }
}
