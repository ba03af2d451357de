/*
 * Lets the signed-in user pick one logo from the MyCompanyLogos table. The load step fills a
 * drop-down and preselects the user's current logo. Save writes the pick to the Users table,
 * copies it onto the in-memory user, may record a startup setting, and then closes the form.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace mirevik
{
    /// <summary>
    /// Asks which company logo the user's reports carry. The list is MyCompanyLogos; the choice is
    /// saved as the user's CrystalLogoCompanyID (the signed-in user's ReportLogoID). Ticking
    /// "Do not ask again" sets the ShowLogoOption setting the report screens read before opening this.
    /// </summary>
    public class frmDefaultReportLogo : Form
    {
        private readonly ComboBox cboLogo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private readonly CheckBox chkDoNotAsk = new CheckBox { Text = "Do not ask again", Dock = DockStyle.Top };
        private readonly Button btnSave = new Button { Text = "Save", Dock = DockStyle.Bottom, Height = 30 };

        /// <summary>
        /// ToString returns Text, so the drop-down shows the trimmed company text while
        /// SelectedItem still carries the numeric ID.
        /// </summary>
        private sealed class LogoItem
        {
            public int ID;
            public string Text;
            public override string ToString() => Text;
        }

        public frmDefaultReportLogo()
        {
            ClientSize = new Size(360, 110);
            // Top-docked controls added later are laid out first and so sit higher. This puts the
            // label above the drop-down and the check box below it.
            Controls.Add(chkDoNotAsk);
            Controls.Add(cboLogo);
            Controls.Add(new Label { Text = "Company logo for your reports:", Dock = DockStyle.Top });
            Controls.Add(btnSave);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmDefaultReportLogo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Default Report Logo";
            btnSave.Click += btnSave_Click;
            Load += frmDefaultReportLogo_Load;
        }

        private void frmDefaultReportLogo_Load(object sender, EventArgs e)
        {
            // This is null when no user is signed in. Comparing an int with a null int? is then
            // false for every row, so nothing is preselected.
            int? current = jalvoTec.BusinessObjects.Globals.LoggedInUser?.ReportLogoID;
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("Select CrystalLogoCompanyID, MyCompanyText from MyCompanyLogos", cn))
            {
                cn.Open();
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Rows with a null ID are skipped because Convert.ToInt32 throws on
                        // DBNull.
                        if (dr.IsDBNull(0)) continue;
                        var item = new LogoItem { ID = Convert.ToInt32(dr[0]), Text = Strings.RTrim(Convert.ToString(dr[1])) };
                        cboLogo.Items.Add(item);
                        // If several rows share the current ID, the last one read stays selected.
                        if (item.ID == current) cboLogo.SelectedItem = item;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no pick, nothing is written and the form stays open.
            if (cboLogo.SelectedItem is not LogoItem item)
            {
                MessageBox.Show("Choose a logo first.", Text);
                return;
            }
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("Update Users set CrystalLogoCompanyID = @LogoID where UserID = @UserID", cn))
            {
                cmd.Parameters.AddWithValue("@LogoID", item.ID);
                cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser != null)
                jalvoTec.BusinessObjects.Globals.LoggedInUser.ReportLogoID = item.ID;
            // Only a ticked box writes the setting, under application emanage, section StartUp. An
            // unticked box leaves any earlier value in place.
            if (chkDoNotAsk.Checked)
                Interaction.SaveSetting("emanage", "StartUp", "ShowLogoOption", "1");
            Close();
        }
    }
}
