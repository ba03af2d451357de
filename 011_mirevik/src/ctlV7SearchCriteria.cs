/*
 * A user control that sets where a document will be filed: a record kind, a record, a document
 * type, a security level and a retention date. Six captions and six editors sit in rows 26 pixels
 * apart. Choosing a kind in cboAttachTo selects a row of Kinds, which gives DocTable and KeyName,
 * reloads the document types and clears the record. Pressing Enter in UltraCombo1 runs a name
 * search, and choosing a row or leaving the box raises RecordNumberUpdated with an ID. Each resize
 * raises ControlHeightUpdated.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    /// <summary>
    /// Where documents are filed: the kind of record (company, contact, project, …), the record itself
    /// (found by name, or given by its ID #), the document type, security level and retention date.
    /// The temporary documents window and the auto-upload panels commit documents with it.
    /// </summary>
    public class ctlV7SearchCriteria : UserControl
    {
        public delegate void RecordNumberUpdatedEventHandler(int RecordID);
        public delegate void ControlHeightUpdatedEventHandler(int height);
        /// <summary>Raised with the chosen record's ID, 0 when none is chosen.</summary>
        public event RecordNumberUpdatedEventHandler RecordNumberUpdated;
        public event ControlHeightUpdatedEventHandler ControlHeightUpdated;

        /// <summary>
        /// Editors sit at Top 4 + 26 × row and labels at 7 + 26 × row, so each caption lines up
        /// with its editor.
        /// </summary>
        public UltraComboEditor cboAttachTo = new UltraComboEditor { Left = 110, Top = 4, Width = 220 };
        public UltraCombo UltraCombo1 = new UltraCombo { Left = 110, Top = 30, Width = 220 };
        public UltraComboEditor cboOpenWindows = new UltraComboEditor { Left = 110, Top = 56, Width = 220 };
        public UltraComboEditor cboDocType = new UltraComboEditor { Left = 110, Top = 82, Width = 220 };
        public UltraComboEditor cboSecurity = new UltraComboEditor { Left = 110, Top = 108, Width = 220 };
        public UltraDateTimeEditor UltraDateTimeEditor1 = new UltraDateTimeEditor { Left = 110, Top = 134, Width = 220 };

        /// <summary>Record kinds, with the document table and key column each files into.</summary>
        private static readonly string[,] Kinds =
        {
            { "Company", "CompanyDocuments", "CompanyID" },
            { "Contact", "ContactDocuments", "ContactID" },
            { "Project", "ProjectDocuments", "ProjectID" },
            { "Service Agreement", "ServiceAgreementDocuments", "ServiceAgreementID" },
            { "Service Ticket", "ServiceTicketDocuments", "ServiceTicketID" },
            { "Serviceable Item", "EquipmentDocuments", "EquipmentID" },
            { "Help Desk Incident", "HelpDeskIncidentDocuments", "HelpDeskIncidentID" },
            { "Asset", "CompanyAssetDocuments", "CompanyAssetID" },
        };

        public ctlV7SearchCriteria()
        {
            // Six rows of 26 pixels take 156 pixels, which fits within this height.
            Height = 160;
            string[] captions = { "Attach To", "Record", "Open Windows", "Document Type", "Security", "Retention Date" };
            for (int i = 0; i < captions.Length; i++) Controls.Add(new Label { Left = 4, Top = 7 + 26 * i, Width = 100, Text = captions[i] });
            Controls.AddRange(new Control[] { cboAttachTo, UltraCombo1, cboOpenWindows, cboDocType, cboSecurity, UltraDateTimeEditor1 });
            // Each item uses the kind name as both its value and its display text, and Kind finds
            // it again by text.
            for (int i = 0; i < Kinds.GetLength(0); i++) cboAttachTo.Items.Add(Kinds[i, 0], Kinds[i, 0]);
            cboAttachTo.ValueChanged += (s, e) => KindChanged();
            // The search runs only on Enter, not on every keystroke.
            UltraCombo1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) FindRecords(UltraCombo1.Text); };
            UltraCombo1.SelectedIndexChanged += (s, e) => RecordChosen();
            // Reporting on Leave as well picks up an ID # that was typed without choosing a row.
            UltraCombo1.Leave += (s, e) => RecordChosen();
        }

        /// <summary>
        /// This is -1 when the text is empty or not a listed kind, and then DocTable and KeyName
        /// return "".
        /// </summary>
        private int Kind => Array.IndexOf(KindNames(), cboAttachTo.Text);
        private static string[] KindNames() { var names = new string[Kinds.GetLength(0)]; for (int i = 0; i < names.Length; i++) names[i] = Kinds[i, 0]; return names; }

        public string DocumentType => cboDocType.Text ?? "";
        public string SecurityLevel => Convert.ToString(cboSecurity.Value) ?? "";
        /// <summary>The retention date, or DateTime.MinValue when none is set.</summary>
        public DateTime RetentionDate => UltraDateTimeEditor1.Value is DateTime date ? date : DateTime.MinValue;
        /// <summary>
        /// For example, "Asset" is row 7, which gives "CompanyAssetDocuments" and "CompanyAssetID".
        /// </summary>
        public string DocTable => Kind >= 0 ? Kinds[Kind, 1] : "";
        public string KeyName => Kind >= 0 ? Kinds[Kind, 2] : "";

        /// <summary>A new kind loads its document types and clears the record.</summary>
        private void KindChanged()
        {
            // Unbinding the list makes RecordChosen parse the typed text until a new search binds
            // rows again.
            UltraCombo1.DataSource = null;
            UltraCombo1.Text = "";
            // The list name is the kind plus " Document Types", for example "Project Document
            // Types", for the user's default division. With no valid kind, cboDocType keeps its
            // old items.
            if (Kind >= 0) subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboDocType, Kinds[Kind, 0] + " Document Types");
            // Listeners get 0, meaning no record is chosen for the new kind.
            RecordNumberUpdated?.Invoke(0);
        }

        /// <summary>Companies, contacts and projects are found by name (or job number); other kinds are given by ID #.</summary>
        private void FindRecords(string text)
        {
            string sql;
            switch (Kind)
            {
                case 0: sql = "Select CompanyID as ID, rtrim(CompanyName) + ' - ' + rtrim(isnull(LocationName, '')) as Name from Companies where CompanyName like @Text order by CompanyName"; break;
                case 1: sql = "Select ContactID as ID, rtrim(FirstName) + ' ' + rtrim(LastName) as Name from Contacts where rtrim(FirstName) + ' ' + rtrim(LastName) like @Text order by LastName, FirstName"; break;
                case 2: sql = "Select ProjectID as ID, rtrim(ProjectName) + isnull(' (' + rtrim(JobNumber) + ')', '') as Name from Projects where ProjectName like @Text or JobNumber like @Text order by ProjectName"; break;
                // Kinds other than the first three, and an unknown kind, run no query, so the
                // typed text is treated as an ID #.
                default: RecordChosen(); return;
            }
            var found = new DataTable();
            using (var connection = new SqlConnection(Functions.ADONet))
            using (var command = new SqlCommand(sql, connection))
            {
                // Wrapping the text in % matches it anywhere, so "smi" becomes "%smi%" and finds
                // "Blacksmith".
                command.Parameters.AddWithValue("@Text", "%" + text.Trim() + "%");
                new SqlDataAdapter(command).Fill(found);
            }
            UltraCombo1.DisplayMember = "Name";
            UltraCombo1.ValueMember = "ID";
            UltraCombo1.DataSource = found;
            // A search with no hits still replaces the old rows, but the list opens only when
            // there are hits.
            if (found.Rows.Count > 0) UltraCombo1.DroppedDown = true;
        }

        /// <summary>The chosen row's ID, or the ID # typed in.</summary>
        private void RecordChosen()
        {
            int id = 0;
            // A bound list with a selected row gives that row's ID. Otherwise the text is parsed,
            // so "1234" gives 1234 and a name or "abc" gives 0.
            if (UltraCombo1.DataSource != null && UltraCombo1.SelectedValue != null) id = Convert.ToInt32(UltraCombo1.SelectedValue);
            else int.TryParse(UltraCombo1.Text, out id);
            RecordNumberUpdated?.Invoke(id);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The new height goes to listeners on every resize.
            ControlHeightUpdated?.Invoke(Height);
        }
    }
}
