/*
 * Builds the proposal editor in code: a top strip holds the name box and amount spinner, the
 * description fills the rest, and a bottom button saves and then closes the hosting form. A
 * positive proposalID loads the stored row first. Save then picks update or insert from proposalID
 * and keeps the returned ID, so saving twice on one control updates the row it inserted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Creates or edits a proposal of a service agreement: its name, amount and description
    /// (the agreement window opens it for a new proposal or a proposal's row,
    /// lists the agreement's proposals and prints one as the "ServiceAgreementProposal" report).
    /// </summary>
    public class ServiceAgreementProposal : UserControl
    {
        private readonly int serviceAgreementID;
        private int proposalID;
        private readonly int corporateDivisionID;
        private readonly ServiceAgreements agreementWindow;
        private readonly TextBox txtName = new TextBox { Width = 300 };
        /// <summary>
        /// The amount runs from the spinner's default minimum of 0 up to 100000000, with two
        /// decimal places.
        /// </summary>
        private readonly NumericUpDown numAmount = new NumericUpDown { Width = 140, Maximum = 100000000, DecimalPlaces = 2, ThousandsSeparator = true };
        private readonly TextBox txtDescription = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public ServiceAgreementProposal(int serviceAgreementID, int proposalID, int corporateDivisionID, ServiceAgreements agreementWindow)
        {
            this.serviceAgreementID = serviceAgreementID;
            this.proposalID = proposalID;
            this.corporateDivisionID = corporateDivisionID;
            this.agreementWindow = agreementWindow;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { new Label { Text = "Proposal", AutoSize = true }, txtName, new Label { Text = "Amount", AutoSize = true }, numAmount });
            var save = new Button { Text = "Save Proposal", Dock = DockStyle.Bottom };
            save.Click += (sender, e) => { Save(); ParentForm?.Close(); };
            // The Fill control is added first and the docked strip and button after it. Docking
            // lays out later-added controls first, so the description gets the space left between
            // them.
            Controls.Add(txtDescription);
            Controls.Add(top);
            Controls.Add(save);
            // An ID that matches no row leaves the fields empty, and a null ProposalAmount shows
            // as 0.
            if (proposalID > 0)
            {
                var table = new DataTable();
                using (var adapter = new SqlDataAdapter("Select * from ServiceAgreementProposals where ServiceAgreementProposalID = @ID", Functions.ADONet))
                {
                    adapter.SelectCommand.Parameters.AddWithValue("@ID", proposalID);
                    adapter.Fill(table);
                }
                if (table.Rows.Count > 0)
                {
                    txtName.Text = Convert.ToString(table.Rows[0]["ProposalName"]).TrimEnd();
                    numAmount.Value = table.Rows[0]["ProposalAmount"] is DBNull ? 0 : Convert.ToDecimal(table.Rows[0]["ProposalAmount"]);
                    txtDescription.Text = Convert.ToString(table.Rows[0]["ProposalDescription"]);
                }
            }
        }

        /// <summary>Inserts or updates the proposal; the agreement window that opened it lists its proposals again.</summary>
        public void Save()
        {
            using (var conn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("", conn))
            {
                // Every parameter is added for both statements. The update uses only the ID, name,
                // amount and description, while the insert uses the rest and stamps getdate().
                cmd.Parameters.AddWithValue("@ID", proposalID);
                cmd.Parameters.AddWithValue("@AgreementID", serviceAgreementID);
                cmd.Parameters.AddWithValue("@DivisionID", corporateDivisionID);
                cmd.Parameters.AddWithValue("@Name", txtName.Text.Trim());
                cmd.Parameters.AddWithValue("@Amount", numAmount.Value);
                cmd.Parameters.AddWithValue("@Description", txtDescription.Text);
                cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                cmd.CommandText = proposalID > 0
                    ? "Update ServiceAgreementProposals set ProposalName = @Name, ProposalAmount = @Amount, ProposalDescription = @Description where ServiceAgreementProposalID = @ID; Select @ID"
                    : "Insert ServiceAgreementProposals(ServiceAgreementID, CorporateDivisionID, ProposalName, ProposalAmount, ProposalDescription, CreatedBy, CreateDate) VALUES(@AgreementID, @DivisionID, @Name, @Amount, @Description, @UserID, getdate()); Select Scope_Identity()";
                conn.Open();
                // Both statements end in a select of the row's ID, so proposalID always holds the
                // saved row's ID afterwards.
                proposalID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            agreementWindow?.LoadProposals();
        }
    }
}
