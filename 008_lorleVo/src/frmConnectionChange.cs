/*
 * Builds a profile editor in code: a lookup of saved profiles, name and key fields, and four
 * buttons. The selection lives in _currentConnection. When it is null, the fields describe a new
 * profile; otherwise saving overwrites that object in place. Every save or delete writes the whole
 * list through ConnectionProfileService, takes back the list it returns, rebinds the lookup and
 * raises ProfileListingChanged. Saves also make the parent login form reload its profiles. The
 * list is first read in the Load handler, so the lookup stays empty until the control loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using jalvoTec.Services.ConnectionProfiles;

namespace lorleVo
{
    /// <summary>
    /// Manages the connection profiles the login screen offers: each is a name and the key (the
    /// encrypted connection string) an administrator hands out. Profiles are kept by
    /// ConnectionProfileService; every save refreshes the login screen's list.
    /// </summary>
    public class frmConnectionChange : UserControl
    {
        /// <summary>
        /// Raised with a null sender and null args after every write, from both save and delete.
        /// </summary>
        public event EventHandler ProfileListingChanged;

        /// <summary>
        /// The login form that reloads its profiles after a save and, on Save &amp; Close, receives
        /// the saved profile as its selection.
        /// </summary>
        private readonly frmDatabaseLogin refWind;
        /// <summary>
        /// Set only by Save &amp; Close, just before it saves; a successful SaveConnection closes
        /// the parent form while this is true.
        /// </summary>
        private bool CloseMe;
        /// <summary>
        /// Null means the fields describe a profile that does not exist yet.
        /// </summary>
        private EncryptedConnection _currentConnection;
        private List<EncryptedConnection> _connections = new List<EncryptedConnection>();

        public LookUpEdit cboConnections = new LookUpEdit();
        public TextEdit txtName = new TextEdit();
        public MemoEdit txtKey = new MemoEdit();

        public frmConnectionChange(frmDatabaseLogin parent)
        {
            refWind = parent;
            Size = new System.Drawing.Size(572, 320);
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // TableLayoutPanel fills cells left to right, so each call places a caption in column
            // 0 and its editor in column 1.
            void Row(string caption, Control edit) { layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }); edit.Dock = DockStyle.Fill; layout.Controls.Add(edit); }
            Row("Profiles", cboConnections);
            Row("Name", txtName);
            txtKey.Height = 120;
            Row("Key", txtKey);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            // "&&" shows a literal ampersand, since a single one marks a mnemonic. Save & New
            // clears the fields only if the save succeeded.
            foreach (var (text, click) in new (string, EventHandler)[] {
                ("New", (s, e) => NewConnection()),
                ("Delete", btnDelete_Click),
                ("Save && New", (s, e) => { if (SaveConnection()) NewConnection(); }),
                ("Save && Close", (s, e) => { CloseMe = true; SaveConnection(); }) })
            {
                var b = new SimpleButton { Text = text, AutoSize = true };
                b.Click += click;
                buttons.Controls.Add(b);
            }
            layout.Controls.Add(buttons);
            layout.SetColumnSpan(buttons, 2);
            Controls.Add(layout);
            cboConnections.EditValueChanged += cboConnections_EditValueChanged;
            // The ?? fallback keeps _connections non-null even when the service returns null.
            Load += (s, e) => { _connections = ConnectionProfileService.GetConnectionProfiles() ?? new List<EncryptedConnection>(); LoadConnections(); };
        }

        /// <summary>
        /// Called after every write, so the lookup shows the list the service handed back.
        /// </summary>
        private void LoadConnections()
        {
            // The drop-down shows each profile's name; its edit value is the profile itself.
            Subs.LoadDevExpressDropDownProperties(cboConnections, _connections, new[] { new LookUpColumnInfo("name", "Connection") }, "encr", "name");
        }

        private bool SaveConnection()
        {
            // Whitespace-only text passes this check.
            if (string.IsNullOrEmpty(txtKey.Text) || string.IsNullOrEmpty(txtName.Text))
            {
                XtraMessageBox.Show("All field are required, save aborted");
                return false;
            }
            // A profile's name must stay unique, whether it is new or renamed.
            foreach (var conn in _connections)
                if (conn != _currentConnection && (conn.name ?? "") == txtName.Text)
                {
                    // The comparison is exact and case-sensitive. With profiles A and B, renaming
                    // the selected A to "B" stops here, but "b" does not. Keeping "A" also passes,
                    // because the selected profile skips itself.
                    XtraMessageBox.Show("You already have a connection with this name, please supply a different name for this connection");
                    return false;
                }
            // Reusing the selected object makes an edit change the entry already in _connections;
            // only a new object is appended.
            var saved = _currentConnection ?? new EncryptedConnection();
            saved.name = txtName.Text;
            saved.encr = txtKey.Text;
            if (_currentConnection == null) _connections.Add(saved);
            SaveConnections();
            LoadConnections();
            // The login form reloads its list before its selection is set below.
            refWind.LoadProfiles();
            if (CloseMe)
            {
                refWind.cboProfiles.EditValue = saved;
                // If the control is not hosted in a form, nothing closes.
                ParentForm?.Close();
            }
            return true;
        }

        private void SaveConnections()
        {
            _connections = ConnectionProfileService.SaveConnectionProfiles(_connections);
            ProfileListingChanged?.Invoke(null, null);
        }

        public void NewConnection()
        {
            _currentConnection = null;
            // Clearing EditValue raises EditValueChanged, but the handler ignores null, so the
            // cleared fields stay empty.
            cboConnections.EditValue = null;
            txtName.Text = "";
            txtKey.Text = "";
            txtName.Focus();
            Text = "Manage Profiles (New Profile)";
        }

        private void cboConnections_EditValueChanged(object sender, EventArgs e)
        {
            // The pattern match skips null, so a cleared lookup leaves the fields and selection as
            // they are.
            if (cboConnections.EditValue is EncryptedConnection clink)
            {
                txtName.Text = clink.name;
                txtKey.Text = clink.encr;
                _currentConnection = clink;
                Text = "Manage Profiles (" + clink.name + ")";
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_currentConnection == null)
            {
                XtraMessageBox.Show("Please select a profile to delete");
                return;
            }
            if (XtraMessageBox.Show("Are you sure you would like to delete the profile " + _currentConnection.name + "?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            // Unlike a save, a delete does not make the login form reload; only
            // ProfileListingChanged is raised.
            _connections.Remove(_currentConnection);
            SaveConnections();
            LoadConnections();
            NewConnection();
        }
    }
}
