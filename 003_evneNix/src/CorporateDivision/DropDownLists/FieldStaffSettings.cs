/*
 * Edits one drop-down list item's division settings through a division combo box and an email text
 * box. LoadLookupsAsync runs first for each list: it shows the division row only for lists named
 * "Installers" or "Service Technicians" and fills the combo with a blank entry plus the "Installer
 * Divisions" values. ShowSettings copies an item's DivisionSettings into the controls and
 * remembers the saved division, and ReadSettings writes the control values back. Edits in either
 * control raise SettingsChanged, and ValidateSettings checks the email both on demand and after
 * the email box validates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace evneNix.CorporateDivision.DropDownLists
{
    internal class FieldStaffSettings : DevExpress.XtraEditors.XtraUserControl, IDropDownItemSettingsEditor
    {
        /// <summary>
        /// Division as ShowSettings loaded it. ReadSettings writes it back unchanged while the
        /// division row is hidden.
        /// </summary>
        private string _loadedDivision;
        private DevExpress.XtraLayout.LayoutControl layoutControlSettings;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit cboStaffDivision;
        private DevExpress.XtraEditors.TextEdit txtStaffEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStaffDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStaffEmail;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceBottom;
        private System.ComponentModel.IContainer components = null;

        public event EventHandler SettingsChanged;

        public FieldStaffSettings()
        {
            InitializeComponent();
        }

        public async System.Threading.Tasks.Task LoadLookupsAsync(EMCorporateDivision division, EMDropDownList list)
        {
            // A null list gives a null name, so the division row is hidden and the lookup query is
            // skipped.
            bool supportsDivision = list?.Name == "Installers" || list?.Name == "Service Technicians";
            layoutItemStaffDivision.Visibility = supportsDivision ? LayoutVisibility.Always : LayoutVisibility.Never;
            if (!supportsDivision)
                return;

            using (EMDataContext dc = new EMDataContext())
            {
                List<string> divisions = await new EMDropDownValues(dc).GetDropDownValues("Installer Divisions");

                cboStaffDivision.Properties.Items.Clear();
                // The leading blank entry lets the user clear the division, and ShowSettings shows
                // a null division as this entry.
                cboStaffDivision.Properties.Items.Add(string.Empty);
                cboStaffDivision.Properties.Items.AddRange(divisions.ToArray());
            }
        }

        public void ShowSettings(EMDropDownListItem item)
        {
            EMCorporateDivisionDropDown settings = item.DivisionSettings;

            _loadedDivision = settings.Division;
            cboStaffDivision.EditValue = settings.Division ?? string.Empty;
            txtStaffEmail.Text = settings.Email;
            txtStaffEmail.ErrorText = string.Empty;
        }

        public void ReadSettings(EMDropDownListItem item)
        {
            // Preserve the original saved division when the installer division
            // dropdown is not visible for the selected staff list.
            EMCorporateDivisionDropDown settings = item.DivisionSettings;

            // When the row is visible, an unselected combo saves "" rather than null. When it is
            // hidden, the loaded value is kept, and that value may be null.
            settings.Division = layoutItemStaffDivision.Visibility == LayoutVisibility.Always
                ? (cboStaffDivision.EditValue as string)?.Trim() ?? ""
                : _loadedDivision;
            settings.Email = txtStaffEmail.Text.Trim();
        }

        public string ValidateSettings()
        {
            string email = txtStaffEmail.Text.Trim();
            // An empty email is accepted. Only a non-empty address goes through
            // subs.ValidateEmailAddressBoolean.
            txtStaffEmail.ErrorText = email.Length > 0 && !subs.ValidateEmailAddressBoolean(email)
                ? "Enter a valid email address, for example name@company.com."
                : string.Empty;

            // Returns null when the email is valid, otherwise the message that is also shown on
            // the box.
            return txtStaffEmail.ErrorText.Length > 0 ? txtStaffEmail.ErrorText : null;
        }

        private void txtStaffEmail_Validated(object sender, EventArgs e)
        {
            ValidateSettings();
        }

        /// <summary>
        /// Both controls share this handler, so any edit raises one SettingsChanged.
        /// </summary>
        private void Setting_EditValueChanged(object sender, EventArgs e)
        {
            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControlSettings = new DevExpress.XtraLayout.LayoutControl();
            this.cboStaffDivision = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtStaffEmail = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemStaffDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStaffEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceBottom = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSettings)).BeginInit();
            this.layoutControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStaffDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStaffDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStaffEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlSettings
            // 
            this.layoutControlSettings.Controls.Add(this.cboStaffDivision);
            this.layoutControlSettings.Controls.Add(this.txtStaffEmail);
            this.layoutControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSettings.Name = "layoutControlSettings";
            this.layoutControlSettings.Root = this.Root;
            this.layoutControlSettings.Size = new System.Drawing.Size(400, 90);
            this.layoutControlSettings.TabIndex = 0;
            // 
            // cboStaffDivision
            // 
            this.cboStaffDivision.Location = new System.Drawing.Point(2, 2);
            this.cboStaffDivision.Name = "cboStaffDivision";
            this.cboStaffDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStaffDivision.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStaffDivision.Size = new System.Drawing.Size(396, 26);
            this.cboStaffDivision.StyleController = this.layoutControlSettings;
            this.cboStaffDivision.TabIndex = 0;
            this.cboStaffDivision.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // txtStaffEmail
            // 
            this.txtStaffEmail.Location = new System.Drawing.Point(2, 32);
            this.txtStaffEmail.Name = "txtStaffEmail";
            this.txtStaffEmail.Size = new System.Drawing.Size(396, 26);
            this.txtStaffEmail.StyleController = this.layoutControlSettings;
            this.txtStaffEmail.TabIndex = 1;
            this.txtStaffEmail.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            this.txtStaffEmail.Validated += new System.EventHandler(this.txtStaffEmail_Validated);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemStaffDivision,
                this.layoutItemStaffEmail,
                this.emptySpaceBottom});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(400, 90);
            this.Root.TextVisible = false;
            // 
            // layoutItemStaffDivision
            // 
            this.layoutItemStaffDivision.Control = this.cboStaffDivision;
            this.layoutItemStaffDivision.Location = new System.Drawing.Point(0, 0);
            this.layoutItemStaffDivision.Name = "layoutItemStaffDivision";
            this.layoutItemStaffDivision.Size = new System.Drawing.Size(400, 30);
            this.layoutItemStaffDivision.Text = "Division";
            this.layoutItemStaffDivision.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutItemStaffEmail
            // 
            this.layoutItemStaffEmail.Control = this.txtStaffEmail;
            this.layoutItemStaffEmail.Location = new System.Drawing.Point(0, 30);
            this.layoutItemStaffEmail.Name = "layoutItemStaffEmail";
            this.layoutItemStaffEmail.Size = new System.Drawing.Size(400, 30);
            this.layoutItemStaffEmail.Text = "Email";
            this.layoutItemStaffEmail.TextSize = new System.Drawing.Size(50, 13);
            // 
            // emptySpaceBottom
            // 
            this.emptySpaceBottom.AllowHotTrack = false;
            this.emptySpaceBottom.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceBottom.Name = "emptySpaceBottom";
            this.emptySpaceBottom.Size = new System.Drawing.Size(400, 30);
            this.emptySpaceBottom.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FieldStaffSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlSettings);
            this.Name = "FieldStaffSettings";
            this.Size = new System.Drawing.Size(400, 90);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSettings)).EndInit();
            this.layoutControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboStaffDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStaffDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStaffEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceBottom)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
