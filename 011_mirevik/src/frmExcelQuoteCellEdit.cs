using bribeRia.ExcelQuotes;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace mirevik
{
    // Adds / edits one Excel quote template cell - either plain text or a
    // formula (=Field_Name & " text" & Field2). A field list lets the user double-click a field
    // to drop its FormulaName into the formula at the cursor.
    public partial class frmExcelQuoteCellEdit : DevExpress.XtraEditors.XtraForm
    {
        public frmExcelQuoteCellEdit(string cellName, string input)
        {
            InitializeComponent();
            this.Text = "Add / Edit Formula - " + cellName;
            this.memoInput.Text = input;

            // Item-level fields are not offered for cell formulas.
            var fieldRows = (from f in ExcelQuoteFieldCatalog.All
                             where !f.IsItemField
                             select new FieldRow
                             {
                                 // Splits enum names at lower-to-upper case changes, e.g. BillTo
                                 // becomes Bill To.
                                 Group = Regex.Replace(f.Group.ToString(), "(?<=[a-z])(?=[A-Z])", " "),
                                 Caption = f.Caption,
                                 FormulaName = f.FormulaName
                             }).ToList();

            this.gridExcelQuoteCellFields.DataSource = fieldRows;
        }

        public string Input
        {
            get { return this.memoInput.Text; }
        }

        private void frmExcelQuoteCellEdit_Shown(object sender, EventArgs e)
        {
            this.memoInput.Focus();
            // Puts the caret at the end so typing appends rather than replacing selected text.
            this.memoInput.SelectionStart = this.memoInput.Text.Length;
        }

        // Drops the selected field's FormulaName into the formula at the cursor. A blank box
        // becomes a formula, and plain text becomes a ="..." literal joined to the new
        // reference, so typing text and then double-clicking a field just works.
        private void viewExcelQuoteCellFields_DoubleClick(object sender, EventArgs e)
        {
            var row = viewExcelQuoteCellFields.GetFocusedRow() as FieldRow;
            if (row == null) return;

            string existing = this.memoInput.Text;

            int cursor;
            if (existing.Trim().Length == 0)
            {
                existing = "=";
                cursor = existing.Length;
            }
            else if (!existing.TrimStart().StartsWith("="))
            {
                // Embedded double quotes are doubled so the text stays one string literal, e.g.
                // say "hi" becomes ="say ""hi""".
                existing = "=\"" + existing.Replace("\"", "\"\"") + "\"";
                cursor = existing.Length;
            }
            else
            {
                // A selection covering the whole text puts the cursor at the end; otherwise the
                // insert goes after the selection, so selected text is kept, not replaced.
                cursor = this.memoInput.SelectionLength >= existing.Length
                    ? existing.Length
                    : Math.Min(this.memoInput.SelectionStart + this.memoInput.SelectionLength, existing.Length);
            }

            string before = existing.Substring(0, cursor).TrimEnd();
            string after = existing.Substring(cursor).TrimStart();

            string addition = row.FormulaName;
            // A trailing & or comma already separates, so only a space is added; after = or an
            // opening parenthesis nothing is needed, and anything else gets a joining " & ".
            if (before.EndsWith("&") || before.EndsWith(",")) addition = " " + addition;
            else if (!before.EndsWith("=") && !before.EndsWith("(")) addition = " & " + addition;
            // The same rule on the right side: a following ) or end of text needs no joiner.
            if (after.StartsWith("&") || after.StartsWith(",")) addition = addition + " ";
            else if (after.Length > 0 && !after.StartsWith(")")) addition = addition + " & ";

            this.memoInput.Text = before + addition + after;
            this.memoInput.Focus();
            // Setting Text resets the caret, so it is moved to just after the inserted name for
            // the next double-click.
            this.memoInput.SelectionStart = (before + addition).Length;
            this.memoInput.SelectionLength = 0;
        }

        private sealed class FieldRow
        {
            public string Group { get; set; }
            public string Caption { get; set; }
            public string FormulaName { get; set; }
        }
    }
}
