using System.Data;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The company information view of the company window: the company's name and location, its
    /// overview row as a list of fields and values, and the automatic part phase box that the
    /// phase-name dialog refreshes. The company window shows it in a tab.
    /// </summary>
    public class frmCompanyView : UserControl
    {
        internal TextBox txtCompanyName = new TextBox { Dock = DockStyle.Top };
        internal TextBox txtLocationName = new TextBox { Dock = DockStyle.Top };
        private int companyID;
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
            Controls.Add(txtLocationName);
            Controls.Add(txtCompanyName);
            subs.LoadPhases(cboAutoPhaseName);
        }

        /// <summary>The company shown; setting it reads the company's name and location.</summary>
        public int CompanyID
        {
            get => companyID;
            set
            {
                companyID = value;
                using (var connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
                using (var command = new System.Data.SqlClient.SqlCommand("Select CompanyName, LocationName from Companies where CompanyID = @CompanyID", connection))
                {
                    command.Parameters.AddWithValue("@CompanyID", value);
                    connection.Open();
                    using (var reader = command.ExecuteReader())
                        if (reader.Read())
                        {
                            txtCompanyName.Text = System.Convert.ToString(reader[0]).Trim();
                            txtLocationName.Text = System.Convert.ToString(reader[1]).Trim();
                        }
                }
            }
        }

        /// <summary>Starts a new company from the company last copied (Functions.curCop).</summary>
        public void NewFromCopied()
        {
            companyID = 0;
            txtCompanyName.Text = Functions.curCop?.CompanyName ?? "";
            txtLocationName.Text = Functions.curCop?.LocationName ?? "";
        }
    }
}
