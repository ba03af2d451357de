/*
 * A DevExpress user control for creating a warehouse record or editing an existing one. The
 * constructor fills the reservation-length choices and starts an async load. That load fills
 * divisions from the logged-in user's list and locations from the database. When the ID is
 * positive, it then copies the stored warehouse into the editors, which also loads managers for
 * that warehouse's division. Picking a division reloads the manager list. Save checks the required
 * fields, builds an EMInventoryWarehouse, stores it through the repository, then raises Saved with
 * the returned record or closes the parent form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace mirevik
{
    public class AddNewWarehouse : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// A value of zero or less loads nothing, and a positive value triggers LoadWarehouseInfo.
        /// Either way it is copied into the saved record's ID.
        /// </summary>
        private int _WarehouseID;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private LookUpEdit cboDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCboDivision;
        private CheckEdit chkEnabled;
        private LookUpEdit cboManager;
        private MemoEdit txtDescription;
        private TextEdit txtName;
        private LookUpEdit cboLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCboLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTxtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTxtDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCboManager;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChkEnabled;
        private SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBtnSave;
        private ComboBoxEdit cboReservedLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReservedLength;

        /// <summary>
        /// Raised after a successful save with the repository's returned warehouse. When no handler
        /// is attached, btnSave_Click closes the parent form instead.
        /// </summary>
        public event EventHandler<EMInventoryWarehouse> Saved;

        /// <summary>
        /// Items are added before SelectedIndex is set, so "Always" is the default. HideTextEditor
        /// stops free typing, so Save only converts one of the four listed strings. LoadForm is
        /// async void, so the constructor returns before any data has arrived.
        /// </summary>
        public AddNewWarehouse(int WID)
        {
            InitializeComponent();
            this.cboReservedLength.Properties.Items.AddRange(new object[] { "Always", "7 Days", "14 Days", "30 Days" });
            this.cboReservedLength.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboReservedLength.SelectedIndex = 0;
            this._WarehouseID = WID;
            this.LoadForm();
        }

        /// <summary>
        /// Locations are awaited before LoadWarehouseInfo because that method reads cboLocation's
        /// DataSource to pick the stored company. If locations were still unloaded, the location
        /// would stay blank.
        /// </summary>
        private async void LoadForm()
        {
            this.LoadDivisionDropDown();
            await this.LoadLocationDropDown();

            if (this._WarehouseID > 0)
                await this.LoadWarehouseInfo();
        }

        /// <summary>
        /// A division passes the filter when it is active or its ID equals includeDivisionId. This
        /// keeps an existing warehouse's inactive division selectable. With the default 0, the list
        /// holds active divisions plus any whose ID is 0.
        /// </summary>
        private void LoadDivisionDropDown(int includeDivisionId = 0)
        {
            var list = Globals.LoggedInUser.CorporateDivisions
                .Where(d => d.Active || d.ID == includeDivisionId)
                .ToList();

            var cols = new[] { new LookUpColumnInfo("Name") };
            subs.LoadDevExpressDropDown(this.cboDivision, list, cols, "ID", "Name", 0);
        }

        private async Task LoadLocationDropDown()
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, em7User.CurrentUser.UserID))
            {
                EMCompanyRepository companyRepo = new EMCompanyRepository(context);
                List<EMCompany> locationList = await companyRepo.GetWarehouseLocationListAsync();
                LookUpColumnInfo[] locationDisplayColumns = new LookUpColumnInfo[] { new LookUpColumnInfo("CompanyAndLocation") };
                // The lookup shows CompanyAndLocation and uses ID as its value member.
                subs.LoadDevExpressDropDown(this.cboLocation, locationList, locationDisplayColumns, "ID", "CompanyAndLocation", 0);
            }
        }

        /// <summary>
        /// Replaces cboManager's data with users returned for the given division. It is called on
        /// load for an existing warehouse and whenever the division selection changes.
        /// </summary>
        private async Task LoadManagerDropDown(int corpDivId)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, em7User.CurrentUser.UserID))
            {
                EMUserRepository userRepo = new EMUserRepository(context);
                List<EMUser> managerList = await userRepo.GetForDropDownWithDivAsync(corpDivId);
                LookUpColumnInfo[] managerDisplayColumns = new LookUpColumnInfo[] { new LookUpColumnInfo("FullName") };
                subs.LoadDevExpressDropDown(this.cboManager, managerList, managerDisplayColumns, "ID", "FullName", 0);
            }
        }

        private async Task LoadWarehouseInfo()
        {
            using (EMDataContext context = new EMDataContext())
            {
                EMInventoryRepository invRepo = new EMInventoryRepository(context);
                EMInventoryWarehouse warehouseInfo = await invRepo.GetInventoryWarehouseForID(this._WarehouseID);

                this.txtDescription.Text = warehouseInfo.Description;
                this.txtName.Text = warehouseInfo.Name;
                this.chkEnabled.Checked = warehouseInfo.Enabled;
                // The stored value is the bare day count. For example, "14" is shown as "14 Days",
                // and null or empty is shown as "Always". btnSave_Click reverses this mapping.
                this.cboReservedLength.SelectedItem = string.IsNullOrEmpty(warehouseInfo.ReservedLength)
                    ? "Always"
                    : warehouseInfo.ReservedLength + " Days";

                // Reloads the divisions so the warehouse's own division is included even if it is
                // inactive.
                this.LoadDivisionDropDown(warehouseInfo.CorporateDivisionID);
                // Finds the bound entity whose ID matches the stored value. If DataSource is not
                // an IEnumerable<object>, the editor is left as it was. Changing this value raises
                // EditValueChanged, which also starts a manager reload.
                var divList = this.cboDivision.Properties.DataSource as System.Collections.Generic.IEnumerable<object>;
                if (divList != null)
                    this.cboDivision.EditValue = divList.OfType<EMCorporateDivision>().FirstOrDefault(d => d.ID == warehouseInfo.CorporateDivisionID);

                var locList = this.cboLocation.Properties.DataSource as System.Collections.Generic.IEnumerable<object>;
                if (locList != null)
                    this.cboLocation.EditValue = locList.OfType<EMCompany>().FirstOrDefault(c => c.ID == warehouseInfo.CompanyID);

                // Managers are loaded only for a positive division ID, and then the one matching
                // ManagerID is selected. With no match, FirstOrDefault yields null and no manager
                // is shown.
                if (warehouseInfo.CorporateDivisionID > 0)
                {
                    await LoadManagerDropDown(warehouseInfo.CorporateDivisionID);
                    var mgrList = this.cboManager.Properties.DataSource as System.Collections.Generic.IEnumerable<object>;
                    if (mgrList != null)
                        this.cboManager.EditValue = mgrList.OfType<EMUser>().FirstOrDefault(u => u.ID == warehouseInfo.ManagerID);
                }
            }
        }

        private void cboDivision_SelectionChanged(object sender, DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// GetSelectedDataRow returns the bound EMCorporateDivision. When nothing is selected it
        /// yields null, and the current manager list is kept.
        /// </summary>
        private async void cboDivision_EditValueChanged(object sender, EventArgs e)
        {
            EMCorporateDivision selectedDiv = this.cboDivision.GetSelectedDataRow() as EMCorporateDivision;
            if (selectedDiv != null)
                await this.LoadManagerDropDown(selectedDiv.ID);
        }

        /// <summary>
        /// Checks run in order: division, location, name, then manager. The first failure shows a
        /// message and returns without saving. A name of only spaces fails because it is trimmed
        /// first.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (this.cboDivision.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Corporate Division is a required field", "Missing Corporate Division Field",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.cboLocation.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Location is a required field. You must supply an e-manage location for this warehouse", "Missing Warehouse Field",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.txtName.Text.Trim().Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Name is a required field. You must supply a name for this warehouse to distinguish it from others.", "Missing Name Field",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.cboManager.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Manager is a required field. You must select a manager for this warehouse.", "Missing Manager Field",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            EMInventoryWarehouse warehouseToSave = new EMInventoryWarehouse();

            warehouseToSave.ID = this._WarehouseID;
            warehouseToSave.Name = this.txtName.Text.Trim();
            warehouseToSave.Description = this.txtDescription.Text.Trim();
            // Each lookup supplies both the related entity and its ID, taken from the same
            // selected row.
            warehouseToSave.CorporateDivision = this.cboDivision.GetSelectedDataRow() as EMCorporateDivision;
            warehouseToSave.CorporateDivisionID = (this.cboDivision.GetSelectedDataRow() as EMCorporateDivision).ID;
            warehouseToSave.Company = this.cboLocation.GetSelectedDataRow() as EMCompany;
            warehouseToSave.CompanyID = (this.cboLocation.GetSelectedDataRow() as EMCompany).ID;
            warehouseToSave.ManagedBy = this.cboManager.GetSelectedDataRow() as EMUser;
            warehouseToSave.ManagerID = (this.cboManager.GetSelectedDataRow() as EMUser).ID;
            warehouseToSave.Enabled = this.chkEnabled.Checked;

            // Reverses the mapping used on load. For example, "30 Days" becomes "30", and "Always"
            // becomes null.
            string selectedReservedLength = this.cboReservedLength.SelectedItem?.ToString();
            warehouseToSave.ReservedLength = selectedReservedLength == "Always"
                ? null
                : selectedReservedLength.Replace(" Days", "");

            EMInventoryWarehouse savedWarehouse;
            // The context is disposed before Saved is raised, so handlers receive the returned
            // object after the context is gone.
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, em7User.CurrentUser.UserID))
            {
                EMInventoryRepository invRepo = new EMInventoryRepository(context);
                savedWarehouse = await invRepo.SaveInventoryWarehouse(warehouseToSave);
            }

            // A subscriber decides what happens next. Without one, the control closes whatever
            // form hosts it, if any.
            if (this.Saved != null)
                this.Saved(this, savedWarehouse);
            else
                this.ParentForm?.Close();
        }

        #region Component Designer generated code

        /// <summary>
        /// Stacks the editors in one column with 115-pixel labels, top to bottom: division,
        /// location, name, description, manager and reservation length. Enabled and Save share the
        /// bottom row. Only cboDivision and btnSave get event handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSave = new SimpleButton();
            this.chkEnabled = new CheckEdit();
            this.cboManager = new LookUpEdit();
            this.txtDescription = new MemoEdit();
            this.txtName = new TextEdit();
            this.cboLocation = new LookUpEdit();
            this.cboDivision = new LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCboDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCboLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTxtName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTxtDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCboManager = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemChkEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboReservedLength = new ComboBoxEdit();
            this.layoutItemReservedLength = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.chkEnabled.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboManager.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboLocation.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboDivision.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutItemCboDivision)).BeginInit();
            ((ISupportInitialize)(this.layoutItemCboLocation)).BeginInit();
            ((ISupportInitialize)(this.layoutItemTxtName)).BeginInit();
            ((ISupportInitialize)(this.layoutItemTxtDescription)).BeginInit();
            ((ISupportInitialize)(this.layoutItemCboManager)).BeginInit();
            ((ISupportInitialize)(this.layoutItemChkEnabled)).BeginInit();
            ((ISupportInitialize)(this.layoutItemBtnSave)).BeginInit();
            ((ISupportInitialize)(this.cboReservedLength.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutItemReservedLength)).BeginInit();
            this.SuspendLayout();

            this.layoutControl1.Controls.Add(this.cboReservedLength);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.chkEnabled);
            this.layoutControl1.Controls.Add(this.cboManager);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.cboLocation);
            this.layoutControl1.Controls.Add(this.cboDivision);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(414, 358);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";

            this.btnSave.Location = new Point(255, 314);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(143, 28);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save and Close";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);

            this.chkEnabled.EditValue = true;
            this.chkEnabled.Location = new Point(16, 314);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Properties.Caption = "Enabled";
            this.chkEnabled.Size = new Size(233, 22);
            this.chkEnabled.StyleController = this.layoutControl1;
            this.chkEnabled.TabIndex = 9;

            this.cboManager.Location = new Point(147, 246);
            this.cboManager.Name = "cboManager";
            this.cboManager.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboManager.Properties.NullText = "";
            this.cboManager.Size = new Size(251, 28);
            this.cboManager.StyleController = this.layoutControl1;
            this.cboManager.TabIndex = 8;

            this.txtDescription.Location = new Point(147, 118);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(251, 122);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 7;

            this.txtName.Location = new Point(147, 84);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(251, 28);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 6;

            this.cboLocation.Location = new Point(147, 50);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboLocation.Properties.NullText = "";
            this.cboLocation.Size = new Size(251, 28);
            this.cboLocation.StyleController = this.layoutControl1;
            this.cboLocation.TabIndex = 5;

            this.cboDivision.Location = new Point(147, 16);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboDivision.Properties.NullText = "";
            this.cboDivision.Size = new Size(251, 28);
            this.cboDivision.StyleController = this.layoutControl1;
            this.cboDivision.TabIndex = 4;
            this.cboDivision.SelectionChanged += new EventHandler<DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs>(this.cboDivision_SelectionChanged);
            this.cboDivision.EditValueChanged += new EventHandler(this.cboDivision_EditValueChanged);

            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCboDivision, this.layoutItemCboLocation, this.layoutItemTxtName,
            this.layoutItemTxtDescription, this.layoutItemCboManager, this.layoutItemChkEnabled,
            this.layoutItemBtnSave, this.layoutItemReservedLength});
            this.Root.Name = "Root";
            this.Root.Size = new Size(414, 358);
            this.Root.TextVisible = false;

            this.layoutItemCboDivision.Control = this.cboDivision;
            this.layoutItemCboDivision.Location = new Point(0, 0);
            this.layoutItemCboDivision.Name = "layoutItemCboDivision";
            this.layoutItemCboDivision.Size = new Size(388, 34);
            this.layoutItemCboDivision.Text = "Division *";
            this.layoutItemCboDivision.TextSize = new Size(115, 13);

            this.layoutItemCboLocation.Control = this.cboLocation;
            this.layoutItemCboLocation.Location = new Point(0, 34);
            this.layoutItemCboLocation.Name = "layoutItemCboLocation";
            this.layoutItemCboLocation.Size = new Size(388, 34);
            this.layoutItemCboLocation.Text = "Location *";
            this.layoutItemCboLocation.TextSize = new Size(115, 13);

            this.layoutItemTxtName.Control = this.txtName;
            this.layoutItemTxtName.Location = new Point(0, 68);
            this.layoutItemTxtName.Name = "layoutItemTxtName";
            this.layoutItemTxtName.Size = new Size(388, 34);
            this.layoutItemTxtName.Text = "Name *";
            this.layoutItemTxtName.TextSize = new Size(115, 13);

            this.layoutItemTxtDescription.Control = this.txtDescription;
            this.layoutItemTxtDescription.Location = new Point(0, 102);
            this.layoutItemTxtDescription.Name = "layoutItemTxtDescription";
            this.layoutItemTxtDescription.Size = new Size(388, 128);
            this.layoutItemTxtDescription.Text = "Description";
            this.layoutItemTxtDescription.TextSize = new Size(115, 13);

            this.layoutItemCboManager.Control = this.cboManager;
            this.layoutItemCboManager.Location = new Point(0, 230);
            this.layoutItemCboManager.Name = "layoutItemCboManager";
            this.layoutItemCboManager.Size = new Size(388, 34);
            this.layoutItemCboManager.Text = "Manager *";
            this.layoutItemCboManager.TextSize = new Size(115, 13);

            this.layoutItemChkEnabled.Control = this.chkEnabled;
            this.layoutItemChkEnabled.Location = new Point(0, 298);
            this.layoutItemChkEnabled.Name = "layoutItemChkEnabled";
            this.layoutItemChkEnabled.Size = new Size(239, 34);
            this.layoutItemChkEnabled.Text = "Enabled";
            this.layoutItemChkEnabled.TextVisible = false;

            this.layoutItemBtnSave.Control = this.btnSave;
            this.layoutItemBtnSave.Location = new Point(239, 298);
            this.layoutItemBtnSave.Name = "layoutItemBtnSave";
            this.layoutItemBtnSave.Size = new Size(149, 34);
            this.layoutItemBtnSave.TextVisible = false;

            this.cboReservedLength.Location = new Point(147, 280);
            this.cboReservedLength.Name = "cboReservedLength";
            this.cboReservedLength.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboReservedLength.Size = new Size(251, 28);
            this.cboReservedLength.StyleController = this.layoutControl1;
            this.cboReservedLength.TabIndex = 11;

            this.layoutItemReservedLength.Control = this.cboReservedLength;
            this.layoutItemReservedLength.Location = new Point(0, 264);
            this.layoutItemReservedLength.Name = "layoutItemReservedLength";
            this.layoutItemReservedLength.Size = new Size(388, 34);
            this.layoutItemReservedLength.Text = "Keep Reservations For *";
            this.layoutItemReservedLength.TextSize = new Size(115, 13);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "Warehouse";
            this.Size = new Size(414, 358);

            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.chkEnabled.Properties)).EndInit();
            ((ISupportInitialize)(this.cboManager.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((ISupportInitialize)(this.cboLocation.Properties)).EndInit();
            ((ISupportInitialize)(this.cboDivision.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutItemCboDivision)).EndInit();
            ((ISupportInitialize)(this.layoutItemCboLocation)).EndInit();
            ((ISupportInitialize)(this.layoutItemTxtName)).EndInit();
            ((ISupportInitialize)(this.layoutItemTxtDescription)).EndInit();
            ((ISupportInitialize)(this.layoutItemCboManager)).EndInit();
            ((ISupportInitialize)(this.layoutItemChkEnabled)).EndInit();
            ((ISupportInitialize)(this.layoutItemBtnSave)).EndInit();
            ((ISupportInitialize)(this.cboReservedLength.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutItemReservedLength)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Disposes the components container when disposing managed resources, then lets the base
        /// control release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nothing in this control assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        #endregion
    }
}
