/*
 * Lets the user add, rename, edit and delete named key profiles, and pushes the changes back to
 * the login form that opened it. On load, the profile list comes from ConnectionProfileService and
 * fills cboConnections. Picking an entry copies it into txtName and txtKey and makes it
 * _currentConnection, while NewConnection clears that field so the next save adds a profile
 * instead of updating one. Every save or delete writes the whole list through SaveConnections,
 * reloads the drop-down and raises ProfileListingChanged. CloseMe decides whether a successful
 * save also selects the profile on the login form and closes this one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using jalvoTec.Services.ConnectionProfiles;
using encrKey = jalvoTec.Services.ConnectionProfiles.EncryptedConnection;

namespace mirevik
{
    public class frmConnectionChange : XtraForm
    {
        public frmConnectionChange(frmDatabaseLogin @ref)
        {
            // This call is required by the designer.
            InitializeComponent();

            // Add any constructor code after InitializeComponent call.
            refWind = @ref;
        }

        /// <summary>
        /// The login form that opened this one; SaveConnection calls its LoadProfiles and uses its
        /// cboProfiles, so it must not be null.
        /// </summary>
        private frmDatabaseLogin refWind;
        public event EventHandler ProfileListingChanged;
        /// <summary>
        /// Set by the Save &amp; Close button and read by SaveConnection to choose whether a
        /// successful save ends by closing the form.
        /// </summary>
        private bool CloseMe;

        /// <summary>
        /// Working copy of all profiles. It starts empty so the drop-down can still be filled when
        /// the service returns nothing, and it is replaced by the list the service returns after
        /// each save.
        /// </summary>
        private List<encrKey> _connections = new List<encrKey>();
        /// <summary>
        /// The profile being edited; null means the next save creates a new profile rather than
        /// updating one.
        /// </summary>
        private encrKey _currentConnection;
        #region Form Events

        private void frmConnectionChange_Load(object sender, EventArgs e)
        {
            var connectionProfiles = ConnectionProfileService.GetConnectionProfiles();
            // A null result keeps the empty list, so LoadConnections never receives null.
            if (connectionProfiles != null)
                _connections = connectionProfiles;
            LoadConnections();
        }

        #endregion
        #region Functions

        private void LoadConnections()
        {
            // A single popup column captioned Connection shows each profile's name field.
            var colList = new[] { new LookUpColumnInfo("name", "Connection") };
            subs.LoadDevExpressDropDown(cboConnections, _connections, colList, "encr", "name");
        }

        /// <summary>
        /// Stores the edited profile and returns false when a field is empty or the name clashes,
        /// so Save &amp; New can skip clearing the form. Both txtName and txtKey must be non-empty.
        /// </summary>
        private bool SaveConnection()
        {
            bool bSuccess = true;
            if (!string.IsNullOrEmpty(txtKey.Text) && !string.IsNullOrEmpty(txtName.Text))
            {
                if (_currentConnection == null)
                {
                    encrKey newConnection;
                    //not updating a current connection
                    foreach (var connection in _connections)
                    {
                        newConnection = connection;
                        // Names compare exactly and case-sensitively, so "Prod" and "prod" both
                        // pass.
                        if ((newConnection.name ?? "") == (txtName.Text ?? ""))
                        {
                            XtraMessageBox.Show("You already have a connection with this name, please supply a different name for this connection");
                            bSuccess = false;
                        }
                    }
                    // A profile is added only when no existing profile had the same name.
                    if (bSuccess)
                    {
                        newConnection = new encrKey();
                        newConnection.name = txtName.Text;
                        newConnection.encr = txtKey.Text;
                        _connections.Add(newConnection);
                        SaveConnections();
                        LoadConnections();
                        refWind.LoadProfiles();
                        if (CloseMe)
                        {
                            // Selects the new profile object on the login form, after LoadProfiles
                            // above has refreshed the list it selects from.
                            refWind.cboProfiles.EditValue = newConnection;
                            Close();
                        }
                    }
                }
                else
                {
                    string lastConnectionPassingProfile = ConnectionProfileService.GetLastConnectionProfile();

                    // The new values are written onto the selected object before the name check,
                    // so the count below sees the new name.
                    _currentConnection.name = txtName.Text;
                    _currentConnection.encr = txtKey.Text;
                    short checkCounter = 0;
                    foreach (var connection in _connections)
                    {
                        if ((connection.name ?? "") == (_currentConnection.name ?? ""))
                        {
                            checkCounter++;
                        }
                    }
                    // One match is the edited profile finding itself. Renaming profile A to an
                    // existing name B gives two matches, A and B, so the save is refused.
                    if (checkCounter > 1)
                    {
                        XtraMessageBox.Show("You already have a connection with this name, please supply a different name for this connection");
                        bSuccess = false;
                    }
                    else
                    {
                        SaveConnections();
                        ConnectionProfileService.UpdateLastConnectionProfile(_currentConnection); 
                        LoadConnections();
                        refWind.LoadProfiles();
                        if (CloseMe)
                        {
                            // On this path the login form's selection is made by name text rather
                            // than by object.
                            refWind.cboProfiles.Text = _currentConnection.name;
                            Close();
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("All field are required, save aborted");
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Persists the whole list, adopts the list the service returns, then notifies subscribers
        /// with a null sender and null arguments.
        /// </summary>
        private void SaveConnections()
        {
            _connections = ConnectionProfileService.SaveConnectionProfiles(_connections);
            ProfileListingChanged?.Invoke(null, null);
        }
        /// <summary>
        /// Resets the editor for a new profile; clearing _currentConnection is what makes
        /// SaveConnection add rather than update.
        /// </summary>
        public void NewConnection()
        {
            _currentConnection = null;
            cboConnections.Text = "";
            txtName.Text = "";
            txtKey.Text = "";
            txtName.Focus();

            Text = "Manage Profiles (New Profile)";
        }
        #endregion
        #region Control Events

        private void cboConnections_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue, such as after NewConnection clears the text, leaves the fields
            // untouched.
            if (cboConnections.EditValue != null)
            {
                // Later edits in SaveConnection are written onto this same object.
                encrKey selected = (encrKey)cboConnections.EditValue;
                txtName.Text = selected.name;
                txtKey.Text = selected.encr;
                _currentConnection = selected;

                Text = "Manage Profiles (" + selected.name + ")";
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_currentConnection == null)
            {
                XtraMessageBox.Show("Please select a profile to delete");
            }
            else if (XtraMessageBox.Show("Are you sure you would like to delete the profile " + (cboConnections.EditValue as encrKey).name + "?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Removes the profile by reference, then writes and reloads the list.
                _connections.Remove(_currentConnection);
                SaveConnections();
                LoadConnections();

                // With no profiles left, the form focuses the name box and shows the new-profile
                // title.
                if (_connections.Count == 0)
                {
                    txtName.Text = "";
                    txtName.Focus();

                    Text = "Manage Profiles (New Profile)";
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewConnection();
        }

        private void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            if (SaveConnection())
            {
                NewConnection();
            }
        }

        private void btnSaveandClose_Click(object sender, EventArgs e)
        {
            // The flag must be set before SaveConnection runs, because that method reads it to
            // decide whether to close.
            CloseMe = true;
            SaveConnection();
        }

        /// <summary>
        /// Draws a one-pixel line along the bottom edge in the caption blue; the name and key paint
        /// handlers below do the same for their editors.
        /// </summary>
        private void cboConnections_Paint(object sender, PaintEventArgs e)
        {
            // Draw a border for the selected edit type.
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
                using (Pen pen = new Pen(Color.FromArgb(0, 133, 201), 1))
                    e.Graphics.DrawLine(pen, 0, edit.Height - 1, edit.Width, edit.Height - 1);
        }

        private void txtName_Paint(object sender, PaintEventArgs e)
        {
            // Draw a border for the selected edit type.
            TextEdit edit = sender as TextEdit;
            if (edit != null)
                using (Pen pen = new Pen(Color.FromArgb(0, 133, 201), 1))
                    e.Graphics.DrawLine(pen, 0, edit.Height - 1, edit.Width, edit.Height - 1);
        }

        private void txtKey_Paint(object sender, PaintEventArgs e)
        {
            // Draw a border for the selected edit type.
            MemoEdit edit = sender as MemoEdit;
            if (edit != null)
                using (Pen pen = new Pen(Color.FromArgb(0, 133, 201), 1))
                    e.Graphics.DrawLine(pen, 0, edit.Height - 1, edit.Width, edit.Height - 1);
        }
        #endregion
        #region Designer

        private IContainer components;
        private LayoutControl layoutControlConnectionChange;
        private MemoEdit txtKey;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutItemProfile;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutItemName;
        private LayoutControlItem layoutItemKey;
        internal TextEdit txtName;
        private SimpleButton btnDelete;
        private SimpleButton btnSaveAndNew;
        private SimpleButton btnNew;
        private LayoutControlItem layoutItemNew;
        private LayoutControlItem layoutItemSaveandNew;
        private LayoutControlItem layoutItemDelete;
        private SimpleButton btnSaveandClose;
        private LayoutControlItem layoutItemSaveandClose;
        internal LookUpEdit cboConnections;

        /// <summary>
        /// Releases the designer components on explicit disposal, then lets the base form dispose
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a docked LayoutControl holds the profile lookup with New and Delete
        /// beside it, the name and key editors below, and the two save buttons along the bottom. It
        /// also wires each control's handlers.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConnectionChange));
            layoutControlConnectionChange = new LayoutControl();
            btnSaveandClose = new SimpleButton();
            btnDelete = new SimpleButton();
            btnSaveAndNew = new SimpleButton();
            btnNew = new SimpleButton();
            txtKey = new MemoEdit();
            txtName = new TextEdit();
            cboConnections = new LookUpEdit();
            Root = new LayoutControlGroup();
            layoutItemProfile = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutItemName = new LayoutControlItem();
            layoutItemKey = new LayoutControlItem();
            layoutItemSaveandNew = new LayoutControlItem();
            layoutItemSaveandClose = new LayoutControlItem();
            layoutItemNew = new LayoutControlItem();
            layoutItemDelete = new LayoutControlItem();
            ((ISupportInitialize)layoutControlConnectionChange).BeginInit();
            layoutControlConnectionChange.SuspendLayout();
            ((ISupportInitialize)txtKey.Properties).BeginInit();
            ((ISupportInitialize)txtName.Properties).BeginInit();
            ((ISupportInitialize)cboConnections.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutItemProfile).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutItemName).BeginInit();
            ((ISupportInitialize)layoutItemKey).BeginInit();
            ((ISupportInitialize)layoutItemSaveandNew).BeginInit();
            ((ISupportInitialize)layoutItemSaveandClose).BeginInit();
            ((ISupportInitialize)layoutItemNew).BeginInit();
            ((ISupportInitialize)layoutItemDelete).BeginInit();
            SuspendLayout();
            // 
            // layoutControlConnectionChange
            // 
            layoutControlConnectionChange.Controls.Add(btnSaveandClose);
            layoutControlConnectionChange.Controls.Add(btnDelete);
            layoutControlConnectionChange.Controls.Add(btnSaveAndNew);
            layoutControlConnectionChange.Controls.Add(btnNew);
            layoutControlConnectionChange.Controls.Add(txtKey);
            layoutControlConnectionChange.Controls.Add(txtName);
            layoutControlConnectionChange.Controls.Add(cboConnections);
            layoutControlConnectionChange.Dock = DockStyle.Fill;
            layoutControlConnectionChange.Location = new Point(0, 0);
            layoutControlConnectionChange.Name = "layoutControlConnectionChange";
            layoutControlConnectionChange.Root = Root;
            layoutControlConnectionChange.Size = new Size(572, 320);
            layoutControlConnectionChange.TabIndex = 380;
            layoutControlConnectionChange.Text = "layoutControl1";
            // 
            // btnSaveandClose
            // 
            btnSaveandClose.Appearance.ForeColor = Color.FromArgb(0, 133, 201);
            btnSaveandClose.Appearance.Options.UseForeColor = true;
            btnSaveandClose.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveandClose.ImageOptions.SvgImage");
            btnSaveandClose.ImageOptions.SvgImageSize = new Size(16, 16);
            btnSaveandClose.Location = new Point(295, 277);
            btnSaveandClose.Name = "btnSaveandClose";
            btnSaveandClose.Size = new Size(266, 32);
            btnSaveandClose.StyleController = layoutControlConnectionChange;
            btnSaveandClose.TabIndex = 10;
            btnSaveandClose.Text = "Save && Close";
            btnSaveandClose.Click += new EventHandler(btnSaveandClose_Click);
            // 
            // btnDelete
            // 
            btnDelete.Appearance.ForeColor = Color.FromArgb(0, 133, 201);
            btnDelete.Appearance.Options.UseForeColor = true;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.ImageOptions.SvgImageSize = new Size(16, 16);
            btnDelete.Location = new Point(479, 11);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(82, 32);
            btnDelete.StyleController = layoutControlConnectionChange;
            btnDelete.TabIndex = 9;
            btnDelete.Text = "Delete";
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // btnSaveAndNew
            // 
            btnSaveAndNew.Appearance.ForeColor = Color.FromArgb(0, 133, 201);
            btnSaveAndNew.Appearance.Options.UseForeColor = true;
            btnSaveAndNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveAndNew.ImageOptions.SvgImage");
            btnSaveAndNew.ImageOptions.SvgImageSize = new Size(16, 16);
            btnSaveAndNew.Location = new Point(11, 277);
            btnSaveAndNew.Name = "btnSaveAndNew";
            btnSaveAndNew.Size = new Size(280, 32);
            btnSaveAndNew.StyleController = layoutControlConnectionChange;
            btnSaveAndNew.TabIndex = 8;
            btnSaveAndNew.Text = "Save && New";
            btnSaveAndNew.Click += new EventHandler(btnSaveAndNew_Click);
            // 
            // btnNew
            // 
            btnNew.Appearance.ForeColor = Color.FromArgb(0, 133, 201);
            btnNew.Appearance.Options.UseForeColor = true;
            btnNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnNew.ImageOptions.SvgImage");
            btnNew.ImageOptions.SvgImageSize = new Size(16, 16);
            btnNew.Location = new Point(406, 11);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(69, 32);
            btnNew.StyleController = layoutControlConnectionChange;
            btnNew.TabIndex = 7;
            btnNew.Text = "New";
            btnNew.Click += new EventHandler(btnNew_Click);
            // 
            // txtKey
            // 
            txtKey.Location = new Point(75, 83);
            txtKey.Name = "txtKey";
            txtKey.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtKey.Size = new Size(486, 176);
            txtKey.StyleController = layoutControlConnectionChange;
            txtKey.TabIndex = 6;
            txtKey.Paint += new PaintEventHandler(txtKey_Paint);
            // 
            // txtName
            // 
            txtName.Location = new Point(75, 47);
            txtName.Name = "txtName";
            txtName.Size = new Size(486, 32);
            txtName.StyleController = layoutControlConnectionChange;
            txtName.TabIndex = 5;
            txtName.Paint += new PaintEventHandler(txtName_Paint);
            // 
            // cboConnections
            // 
            cboConnections.Location = new Point(75, 11);
            cboConnections.Name = "cboConnections";
            cboConnections.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cboConnections.Properties.NullText = "";
            cboConnections.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            cboConnections.Properties.PopupSizeable = false;
            cboConnections.Properties.SearchMode = SearchMode.AutoSuggest;
            cboConnections.Size = new Size(327, 32);
            cboConnections.StyleController = layoutControlConnectionChange;
            cboConnections.TabIndex = 4;
            cboConnections.EditValueChanged += new EventHandler(cboConnections_EditValueChanged);
            cboConnections.Paint += new PaintEventHandler(cboConnections_Paint);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutItemProfile, emptySpaceItem1, layoutItemName, layoutItemKey, layoutItemSaveandNew, layoutItemSaveandClose, layoutItemNew, layoutItemDelete });
            Root.Name = "Root";
            Root.Size = new Size(572, 320);
            Root.TextVisible = false;
            // 
            // layoutItemProfile
            // 
            layoutItemProfile.AppearanceItemCaption.ForeColor = Color.FromArgb(0, 133, 201);
            layoutItemProfile.AppearanceItemCaption.Options.UseForeColor = true;
            layoutItemProfile.Control = cboConnections;
            layoutItemProfile.Location = new Point(0, 0);
            layoutItemProfile.Name = "layoutItemProfile";
            layoutItemProfile.Size = new Size(395, 36);
            layoutItemProfile.Text = "Profiles";
            layoutItemProfile.TextSize = new Size(52, 19);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 252);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(554, 14);
            // 
            // layoutItemName
            // 
            layoutItemName.AppearanceItemCaption.ForeColor = Color.FromArgb(0, 133, 201);
            layoutItemName.AppearanceItemCaption.Options.UseForeColor = true;
            layoutItemName.Control = txtName;
            layoutItemName.Location = new Point(0, 36);
            layoutItemName.Name = "layoutItemName";
            layoutItemName.Size = new Size(554, 36);
            layoutItemName.Text = "Name";
            layoutItemName.TextSize = new Size(52, 19);
            // 
            // layoutItemKey
            // 
            layoutItemKey.AppearanceItemCaption.ForeColor = Color.FromArgb(0, 133, 201);
            layoutItemKey.AppearanceItemCaption.Options.UseForeColor = true;
            layoutItemKey.Control = txtKey;
            layoutItemKey.Location = new Point(0, 72);
            layoutItemKey.Name = "layoutItemKey";
            layoutItemKey.Size = new Size(554, 180);
            layoutItemKey.Text = "Key";
            layoutItemKey.TextSize = new Size(52, 19);
            // 
            // layoutItemSaveandNew
            // 
            layoutItemSaveandNew.Control = btnSaveAndNew;
            layoutItemSaveandNew.Location = new Point(0, 266);
            layoutItemSaveandNew.Name = "layoutItemSaveandNew";
            layoutItemSaveandNew.Size = new Size(284, 36);
            layoutItemSaveandNew.TextVisible = false;
            // 
            // layoutItemSaveandClose
            // 
            layoutItemSaveandClose.Control = btnSaveandClose;
            layoutItemSaveandClose.Location = new Point(284, 266);
            layoutItemSaveandClose.Name = "layoutItemSaveandClose";
            layoutItemSaveandClose.Size = new Size(270, 36);
            layoutItemSaveandClose.TextVisible = false;
            // 
            // layoutItemNew
            // 
            layoutItemNew.Control = btnNew;
            layoutItemNew.Location = new Point(395, 0);
            layoutItemNew.Name = "layoutItemNew";
            layoutItemNew.Size = new Size(73, 36);
            layoutItemNew.TextVisible = false;
            // 
            // layoutItemDelete
            // 
            layoutItemDelete.Control = btnDelete;
            layoutItemDelete.Location = new Point(468, 0);
            layoutItemDelete.Name = "layoutItemDelete";
            layoutItemDelete.Size = new Size(86, 36);
            layoutItemDelete.TextVisible = false;
            // 
            // frmConnectionChange
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(572, 320);
            Controls.Add(layoutControlConnectionChange);
            IconOptions.Image = My.Resources.Resources._32x32;
            Name = "frmConnectionChange";
            Text = "Configure Login Profiles";
            Load += new EventHandler(frmConnectionChange_Load);
            ((ISupportInitialize)layoutControlConnectionChange).EndInit();
            layoutControlConnectionChange.ResumeLayout(false);
            ((ISupportInitialize)txtKey.Properties).EndInit();
            ((ISupportInitialize)txtName.Properties).EndInit();
            ((ISupportInitialize)cboConnections.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutItemProfile).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutItemName).EndInit();
            ((ISupportInitialize)layoutItemKey).EndInit();
            ((ISupportInitialize)layoutItemSaveandNew).EndInit();
            ((ISupportInitialize)layoutItemSaveandClose).EndInit();
            ((ISupportInitialize)layoutItemNew).EndInit();
            ((ISupportInitialize)layoutItemDelete).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
