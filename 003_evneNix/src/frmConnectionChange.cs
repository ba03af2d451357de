/*
 * Lets the user add, edit and delete stored connection profiles, each a name plus a key, and keeps
 * the parent login window's profile list up to date. Profiles are read from
 * ConnectionProfileService on Load into _connections, which feeds the cboConnections drop-down.
 * Picking an entry sets _currentConnection: while it is null a save adds a new profile, and
 * otherwise it edits the selected one in place. Every successful save or delete writes the whole
 * list through SaveConnections, rebinds the drop-down and raises ProfileListingChanged. When
 * CloseMe is set, a successful save also selects the profile in the parent window and closes the
 * parent form.
 */
using DevExpress.XtraEditors.Controls;
using jalvoTec.Services.ConnectionProfiles;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace evneNix
{
    public partial class frmConnectionChange : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised by SaveConnections after each write of the profile list, with a null sender and
        /// null event args, so handlers must not read either.
        /// </summary>
        public event System.EventHandler ProfileListingChanged;

        /// <summary>
        /// Login window that opened this control. Saves call its LoadProfiles, and Save &amp; Close
        /// sets its cboProfiles selection.
        /// </summary>
        frmDatabaseLogin refWind;
        /// <summary>
        /// Set only by the Save &amp; Close button, before SaveConnection runs, so that a
        /// successful save also closes the parent form.
        /// </summary>
        private bool CloseMe;//For forcing close
        /// <summary>
        /// Profile being edited. Null means the fields describe a new profile, so the next save
        /// adds to the list instead of updating.
        /// </summary>
        private EncryptedConnection _currentConnection;
        /// <summary>
        /// Backing list for the drop-down. SaveConnections replaces it with the list returned by
        /// the service.
        /// </summary>
        private List<EncryptedConnection> _connections = new List<EncryptedConnection>();
        public frmConnectionChange(frmDatabaseLogin parent)
        {
            InitializeComponent();

            this.refWind = parent;
        }

        private void frmConnectionChange_Load(object sender, EventArgs e)
        {
            // Profiles are loaded on Load rather than in the constructor, once the control and its
            // drop-down have been created. The service gives null when none are stored yet; the
            // first profile is then added to an empty list.
            _connections = ConnectionProfileService.GetConnectionProfiles() ?? new List<EncryptedConnection>();
            // Binding happens here, after the list is loaded, so the drop-down never shows stale
            // data.
            LoadConnections();
        }
        private void LoadConnections()
        {
            // The popup shows a single column, the profile's "name" field, captioned "Connection".
            LookUpColumnInfo[] filtercolumsdetail = { new LookUpColumnInfo("name", "Connection") };

            subs.LoadDevExpressDropDownProperties(cboConnections, _connections, filtercolumsdetail, "encr", "name", 0);
        }

        /// <summary>
        /// Returns true only when the profile was written. Both fields must be non-empty, and names
        /// must be unique under an exact, case-sensitive comparison. Each failure shows a message
        /// and returns false without saving.
        /// </summary>
        private bool SaveConnection()//When this function is called it is not from the button so the form parameter will not always be initialized
        {
            //Save connection to a list
            var Result = true;
            if (string.IsNullOrEmpty(txtKey.Text) == false & string.IsNullOrEmpty(txtName.Text) == false)
            {
                if (_currentConnection == null)//This will be updated if it is a new Connection
                {
                    // A new profile is rejected if any stored profile already has the same name,
                    // for example a second "Prod".
                    foreach (EncryptedConnection Conn in _connections)
                    {
                        if ((Conn.name ?? "") == (txtName.Text ?? ""))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("You already have a connection with this name, please supply a different name for this connection");
                            Result = false;
                        }
                    }
                    if (Result)
                    {
                        EncryptedConnection NewConnection = new EncryptedConnection();
                        {
                            NewConnection.name = txtName.Text;
                            NewConnection.encr = txtKey.Text;
                        }
                        // The profile is added before the write, so SaveConnections persists it
                        // along with the existing ones.
                        _connections.Add(NewConnection);

                        SaveConnections();

                        LoadConnections();

                        //Update the parent windows drop down as well
                        refWind.LoadProfiles();
                        if (CloseMe == true)
                        {

                            // The new profile is selected in the parent by object, whereas the
                            // update path below selects it by text.
                            refWind.cboProfiles.EditValue = NewConnection;
                            this.ParentForm.Close();
                        }
                    }
                }
                else//Update Changes, if the name is different there may be issue because it will ignore it
                {
                    ConnectionProfileService.GetLastConnectionProfile();
                    string previousName = _currentConnection.name;
                    string previousEncr = _currentConnection.encr;
                    // The edits are applied to the object before the duplicate check, so the check
                    // sees the new name.
                    _currentConnection.name = txtName.Text;
                    _currentConnection.encr = txtKey.Text;

                    // When the edited object is itself in the list, it always matches its own name
                    // once. A count above one therefore means another profile already has that
                    // name. Example: renaming "A" to "B" while "B" exists gives a count of 2, and
                    // the edit is rejected.
                    short Counter = 0;
                    foreach (EncryptedConnection Conn in _connections)
                    {
                        if ((Conn.name ?? "") == (_currentConnection.name ?? ""))
                        {
                            Counter += 1;
                        }
                    }
                    if (Counter > 1)
                    {
                        // Both fields are restored so that a rejected rename leaves the stored
                        // object unchanged.
                        _currentConnection.name = previousName;
                        _currentConnection.encr = previousEncr;
                        DevExpress.XtraEditors.XtraMessageBox.Show("You already have a connection with this name, please supply a different name for this connection");
                        Result = false;
                    }
                    else
                    {
                        SaveConnections();
                        // After the full list is written, the edited profile is also recorded
                        // through UpdateLastConnectionProfile.
                        ConnectionProfileService.UpdateLastConnectionProfile(_currentConnection);

                        LoadConnections();

                        //Update the parent windows drop down as well
                        refWind.LoadProfiles();
                        if (CloseMe == true)
                        {
                            refWind.cboProfiles.Text = _currentConnection.name;
                            this.ParentForm.Close();
                        }
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("All field are required, save aborted");
                Result = false;
            }
            return Result;
        }
        private void SaveConnections()
        {
            // The service's returned list is adopted, so later edits and deletes work on what it
            // gave back.
            _connections = ConnectionProfileService.SaveConnectionProfiles(_connections);

            ProfileListingChanged?.Invoke(null, null);
        }
        /// <summary>
        /// Public so other code can reset the control. It clears all three editors, and nulling
        /// _currentConnection makes the next save an add.
        /// </summary>
        public void NewConnection()//Clears everything for an enter of a new connection every time this is called
        {
            _currentConnection = null;
            {
                cboConnections.Text = "";
                txtName.Text = "";
                txtKey.Text = "";
                txtName.Focus();
                this.Text = "Manage Profiles (New Profile)";
            }
        }
        private void cboConnections_EditValueChanged(object sender, EventArgs e)
        {
            // A null value, such as when NewConnection blanks the drop-down text, leaves the
            // fields and the current profile as they are.
            if (cboConnections.EditValue != null)
            {
                EncryptedConnection clink = (EncryptedConnection)cboConnections.EditValue;
                {
                    txtName.Text = clink.name;
                    txtKey.Text = clink.encr;
                    this._currentConnection = clink;
                    this.Text = "Manage Profiles (" + clink.name + ")";
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete needs a selected profile; in the new-profile state there is nothing to
            // remove.
            if (_currentConnection == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a profile to delete");
            }
            else
            {
                string ConnectionName = "";
                // The name shown in the confirmation comes from the drop-down's value, and is left
                // empty if that value is not a profile.
                if (cboConnections.EditValue is EncryptedConnection selectedConnection)
                {
                    ConnectionName = selectedConnection.name;
                }
                var Result = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you would like to delete the profile " + ConnectionName + "?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (Result == DialogResult.Yes)
                {
                    _connections.Remove(_currentConnection);
                    SaveConnections();

                    LoadConnections();
                    // Once the last profile is gone, the control returns to the new-profile state
                    // so the next save adds one.
                    if (_connections.Count == 0)
                    {
                        _currentConnection = null;
                        txtName.Text = "";
                        txtName.Focus();
                        this.Text = "Manage Profiles (New Profile)";
                    }
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewConnection();
        }

        private void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            // The form is cleared only after a successful save, so input rejected as a duplicate
            // or incomplete stays on screen to correct.
            if (SaveConnection())
            {
                NewConnection();
            }
        }

        private void btnSaveandClose_Click(object sender, EventArgs e)
        {
            CloseMe = true;
            // The result is not needed here; on success SaveConnection itself closes the parent
            // form because CloseMe is set.
            SaveConnection();
        }

        /// <summary>
        /// Draws a one-pixel underline along the bottom edge in the same blue as the captions.
        /// Height - 1 keeps the line inside the control's client area.
        /// </summary>
        private void cboConnections_Paint(object sender, PaintEventArgs e)
        {
            // Get the LookUpEdit control that is sending the event
            DevExpress.XtraEditors.LookUpEdit combo = sender as DevExpress.XtraEditors.LookUpEdit;
            if (combo != null)
            {
                // Establish the line to draw on your combo
                using (Pen p = new Pen(Color.FromArgb(0, 133, 201), 1))
                {
                    e.Graphics.DrawLine(p, 0, combo.Height - 1, combo.Width, combo.Height - 1);
                }
            }
        }

        /// <summary>
        /// Same underline as the drop-down, for the name field.
        /// </summary>
        private void txtName_Paint(object sender, PaintEventArgs e)
        {
            // Get the TextEdit control that is sending the event
            DevExpress.XtraEditors.TextEdit combo = sender as DevExpress.XtraEditors.TextEdit;
            if (combo != null)
            {
                // Establish the line to draw on your combo
                using (Pen p = new Pen(Color.FromArgb(0, 133, 201), 1))
                {
                    e.Graphics.DrawLine(p, 0, combo.Height - 1, combo.Width, combo.Height - 1);
                }
            }
        }

        /// <summary>
        /// Same underline again, for the key field.
        /// </summary>
        private void txtKey_Paint(object sender, PaintEventArgs e)
        {
            // Get the MemoEdit control that is sending the event
            DevExpress.XtraEditors.MemoEdit combo = sender as DevExpress.XtraEditors.MemoEdit;
            if (combo != null)
            {
                // Establish the line to draw on your combo
                using (Pen p = new Pen(Color.FromArgb(0, 133, 201), 1))
                {
                    e.Graphics.DrawLine(p, 0, combo.Height - 1, combo.Width, combo.Height - 1);
                }
            }
        }
    }
}
