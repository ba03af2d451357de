using System.Data;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The company information view of the company window: the company's overview row as a list of
    /// fields and values, and the automatic part phase box that the phase-name dialog refreshes.
    /// </summary>
    public class frmCompanyView : Form
    {
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAutoPhaseName = new Infragistics.Win.UltraWinEditors.UltraComboEditor { Dock = DockStyle.Top };
        private readonly CompanyTools2 parentWindow;

        public frmCompanyView(CompanyTools2 parent, DataRow overview)
        {
            parentWindow = parent;
            Text = "Company Information";
            var fields = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            fields.Columns.Add("Field", 180);
            fields.Columns.Add("Value", 320);
            if (overview != null)
                foreach (DataColumn column in overview.Table.Columns)
                    fields.Items.Add(new ListViewItem(new[] { column.ColumnName, System.Convert.ToString(overview[column]) }));
            Controls.Add(fields);
            Controls.Add(cboAutoPhaseName);
            subs.LoadPhases(cboAutoPhaseName);
        }
    }
}
