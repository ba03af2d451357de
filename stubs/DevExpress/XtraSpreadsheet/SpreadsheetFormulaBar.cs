// Stand-in for DevExpress's SpreadsheetFormulaBar (DevExpress is not served): a read-only box showing the active cell's formula or value; only called members.
using System.Windows.Forms;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetFormulaBar : TextBox
    {
        SpreadsheetControl control;
        public SpreadsheetFormulaBar() { ReadOnly = true; }

        public SpreadsheetControl SpreadsheetControl
        {
            get => control;
            set
            {
                if (control != null) control.CurrentCellChanged -= ShowActiveCell;
                control = value;
                if (control != null) control.CurrentCellChanged += ShowActiveCell;
            }
        }

        void ShowActiveCell(object sender, System.EventArgs e)
        {
            var cell = control?.ActiveCell;
            Text = cell == null ? "" : cell.HasFormula ? cell.Formula : cell.Value.ToString();
        }
    }
}
