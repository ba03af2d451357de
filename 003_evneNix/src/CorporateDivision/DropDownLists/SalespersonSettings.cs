/*
 * Edits the salesperson settings of one drop-down list item in a WinForms user control built from
 * DevExpress editors. LoadLookupsAsync must finish before ShowSettings, because ShowSettings
 * matches the stored remit-to ID against the lookup's companies and splits the stored user IDs
 * against the items of the two check lists. ReadSettings writes the editors back into the same
 * settings object and the item's two ID lists, adding back the IDs that were not shown. Editor
 * changes raise SettingsChanged. The two "Everyone" boxes and their lists keep each other in step
 * through the shared _syncingEveryone flag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace evneNix.CorporateDivision.DropDownLists
{
    /// <summary>
    /// Settings for the Salespeople drop-down type: sales division, lead
    /// threshold, performance tracking, where the salesperson's commission is
    /// remitted to, seller numbers, email, and the manager / action-item user
    /// lists. Assigned users and a remit-to company that are not among the
    /// listed choices are kept by <see cref="ShowSettings"/> as separate
    /// "unlisted" sets that survive the save.
    /// </summary>
    internal class SalespersonSettings : XtraUserControl, IDropDownItemSettingsEditor
    {
        /// <summary>
        /// Raised by Setting_EditValueChanged, Users_ItemCheck and ApplyEveryone.
        /// </summary>
        public event System.EventHandler? SettingsChanged;

        // Assigned references that aren't listed anywhere on screen; see
        // the class comment for why these survive the save.
        private List<int> _unlistedManagerUserIDs = new List<int>();
        private List<int> _unlistedActionItemUserIDs = new List<int>();
        /// <summary>
        /// The stored VendorLocationID when it matched no company in the lookup, otherwise null.
        /// ReadSettings falls back to it whenever the lookup holds no company, so the stored ID is
        /// written back even when the box is left empty.
        /// </summary>
        private int? _unlistedRemitToID;

        // True while one of the "Everyone" checkboxes drives the lists, so
        // its own change event doesn't bounce back and recompute it.
        private bool _syncingEveryone;

        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControlSettings;
        private LayoutControlGroup Root;
        private ComboBoxEdit cboSalesDivision;
        private SpinEdit txtLeadThreshold;
        private CheckEdit chkPerformanceTracking;
        private LookUpEdit cboCommRemitTo;
        private TextEdit txtDealerSellerNumber;
        private TextEdit txtKnollSellerNumber;
        private TextEdit txtIxrelinPIN;
        private TextEdit txtGlobalFGKeyCode;
        private TextEdit txtEmail;
        private CheckedListBoxControl listManagerUsers;
        private CheckedListBoxControl listActionItemUsers;
        private LayoutControlItem layoutItemSalesDivision;
        private LayoutControlItem layoutItemLeadThreshold;
        private LayoutControlItem layoutItemPerformanceTracking;
        private LayoutControlItem layoutItemCommRemitTo;
        private LayoutControlItem layoutItemDealerSellerNumber;
        private LayoutControlItem layoutItemKnollSellerNumber;
        private LayoutControlItem layoutItemIxrelinPIN;
        private LayoutControlItem layoutItemGlobalFGKeyCode;
        private LayoutControlItem layoutItemEmail;
        private LayoutControlGroup grpManagerUsers;
        private LayoutControlItem layoutItemManagerUsers;
        private LayoutControlGroup grpActionItemUsers;
        private LayoutControlItem layoutItemActionItemUsers;
        private EmptySpaceItem emptySpaceItem1;
        private SplitterItem splitterItem1;
        private SplitterItem splitterItem2;
        private CheckEdit chkAllGetActions;
        private CheckEdit chkAllManage;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;

        public SalespersonSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the lookups the Salespeople group needs: the sales-division
        /// values, the remit-to companies, and the user lists.
        /// </summary>
        public async Task LoadLookupsAsync(
            EMCorporateDivision division,
            EMDropDownList list)
        {
            // One context serves all three queries and is disposed only when the method completes,
            // after the last await.
            using var dataContext = new EMDataContext();

            var designations = await new EMDropDownValues(dataContext).GetDropDownValues("Sales Divisions");
            cboSalesDivision.Properties.Items.Clear();
            // The blank first entry stands for no division; ShowSettings maps a null Division to
            // "" so that it selects this entry.
            cboSalesDivision.Properties.Items.Add("");  
            cboSalesDivision.Properties.Items.AddRange(designations.ToArray());

            var vendors = await new jalvoTec.Repositories.EMCompanyRepository(dataContext)
                .GetAllActiveCompaniesForDropDownAsync();
            // Trims in place before binding, so the Name and Location columns show trimmed text;
            // matching in ShowSettings is by ID, so trimming does not affect it.
            vendors.ForEach(c => { c.Name = c.Name?.Trim(); c.Location = c.Location?.Trim(); });
            subs.LoadDevExpressDropDownProperties(
                cboCommRemitTo,
                vendors,
                new[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location"),
                },
                "ID",
                "Name",
                0);

            var users = await new jalvoTec.Repositories.EMUserRepository(dataContext)
                .GetAllActiveUserTypesForDropDownAsync();
            listManagerUsers.DataSource = users;
            // ToList gives the second check list its own list object rather than the same instance
            // bound to listManagerUsers.
            listActionItemUsers.DataSource = users.ToList();
        }

        /// <summary>
        /// Show every form field for the item. Form-only, no database save.
        /// </summary>
        public void ShowSettings(EMDropDownListItem item)
        {
            var settings = item.DivisionSettings;

            cboSalesDivision.EditValue = settings.Division ?? "";
            // A null RedLeads shows 14, the same as the spin editor's designer default.
            txtLeadThreshold.EditValue = settings.RedLeads ?? 14;
            // A new item (ID 0) always starts with tracking on; an existing item shows its stored
            // flag.
            chkPerformanceTracking.Checked = item.ID == 0 || settings.ShowOnSalesLeadPerformance;

            // Example: if VendorLocationID is 42 and no company in the lookup has ID 42, remitTo
            // is null, the box shows empty and 42 is kept in _unlistedRemitToID. Then ReadSettings
            // writes 42 back unless a company is picked.
            var remitTo = settings.VendorLocationID is null
                ? null
                : (cboCommRemitTo.Properties.DataSource as IEnumerable<EMCompany>)?
                    .FirstOrDefault(c => c.ID == settings.VendorLocationID);
            _unlistedRemitToID = remitTo is null ? settings.VendorLocationID : null;
            cboCommRemitTo.EditValue = remitTo;

            txtDealerSellerNumber.Text = settings.DealerSellerNumber;
            txtKnollSellerNumber.Text = settings.KnollSellerNumber;
            txtIxrelinPIN.Text = settings.IxrelinPIN;
            txtGlobalFGKeyCode.Text = settings.GlobalFGKeyCode;
            txtEmail.Text = settings.Email;
            // Clears the error text left from a previously shown item.
            txtEmail.ErrorText = "";

            // IDs that aren't a listed user are kept out of the checked
            // state, so the save still writes them back untouched.
            _unlistedManagerUserIDs = UnlistedValues(listManagerUsers, item.ManagerUserIDs);
            _unlistedActionItemUserIDs = UnlistedValues(listActionItemUsers, item.ActionItemUserIDs);
            // A null ID list counts as empty, which leaves every item unchecked.
            SetCheckedValues(listManagerUsers, item.ManagerUserIDs ?? new List<int>());
            SetCheckedValues(listActionItemUsers, item.ActionItemUserIDs ?? new List<int>());
            // Runs after the checks are set, so each Everyone box reflects the loaded lists; the
            // flag stops the box from re-checking or unchecking its list.
            SyncEveryone(chkAllManage, listManagerUsers);
            SyncEveryone(chkAllGetActions, listActionItemUsers);
        }

        /// <summary>
        /// Reads the form back into the same
        /// <see cref="EMDropDownListItem.DivisionSettings"/> instance, plus
        /// the two assigned-user lists. No UI and no database call.
        /// </summary>
        public void ReadSettings(EMDropDownListItem item)
        {
            var settings = item.DivisionSettings;

            // A null edit value, meaning nothing is selected, is saved as "".
            settings.Division = (cboSalesDivision.EditValue as string)?.Trim() ?? "";
            // The spin editor is integral with MaxValue 999, so the conversion normally takes a
            // whole number.
            settings.RedLeads = Convert.ToInt32(txtLeadThreshold.Value);
            settings.ShowOnSalesLeadPerformance = chkPerformanceTracking.Checked;
            // Example: picking company 7 saves 7; leaving the box empty saves _unlistedRemitToID,
            // which is null unless the stored ID was unlisted.
            settings.VendorLocationID =
                (cboCommRemitTo.EditValue as EMCompany)?.ID ?? _unlistedRemitToID;
            settings.DealerSellerNumber = txtDealerSellerNumber.Text.Trim();
            settings.KnollSellerNumber = txtKnollSellerNumber.Text.Trim();
            settings.IxrelinPIN = txtIxrelinPIN.Text.Trim();
            settings.GlobalFGKeyCode = txtGlobalFGKeyCode.Text.Trim();
            settings.Email = txtEmail.Text.Trim();

            // The unlisted IDs are never in the list by construction, so Union appends them.
            // Example: checked [3, 5] and unlisted [9] give [3, 5, 9].
            item.ManagerUserIDs = GetCheckedValues(listManagerUsers)
                .Union(_unlistedManagerUserIDs)
                .ToList();
            item.ActionItemUserIDs = GetCheckedValues(listActionItemUsers)
                .Union(_unlistedActionItemUserIDs)
                .ToList();
        }

        /// <summary>
        /// The only real validation the type has: a non-empty email must be
        /// well-formed. Also runs on leaving the box (below).
        /// </summary>
        public string? ValidateSettings()
        {
            // An empty email counts as valid. Returns the message when invalid and null otherwise,
            // and sets ErrorText either way.
            var email = txtEmail.Text.Trim();
            txtEmail.ErrorText = email.Length > 0 && !subs.ValidateEmailAddressBoolean(email)
                ? "Enter a valid email address, for example name@company.com."
                : "";
            return txtEmail.ErrorText.Length > 0 ? txtEmail.ErrorText : null;
        }

        /// <summary>
        /// The return value is discarded here; only the ErrorText shown on the box matters.
        /// </summary>
        private void txtEmail_Validated(object sender, System.EventArgs e) => ValidateSettings();

        // Checks exactly the items whose value is one of `ids`.
        private static void SetCheckedValues(CheckedListBoxControl list, IEnumerable<int> ids)
        {
            // Duplicate IDs are harmless here. Item values must be boxed ints, as the lists bind
            // ValueMember "ID".
            var set = ids.ToHashSet();
            for (int i = 0; i < list.ItemCount; i++)
                list.SetItemChecked(i, set.Contains((int)list.GetItemValue(i)));
        }

        // Ids that aren't listed in the check list. Hidden from the user,
        // but still written back on save.
        private static List<int> UnlistedValues(CheckedListBoxControl list, IEnumerable<int>? ids)
        {
            // Example: list values {1, 2} and ids [2, 7, 7] give [7]; a null ids gives an empty
            // list.
            var listed = Enumerable.Range(0, list.ItemCount)
                .Select(i => (int)list.GetItemValue(i))
                .ToHashSet();
            return (ids ?? Enumerable.Empty<int>())
                .Where(id => !listed.Contains(id))
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Shared by all nine field editors.
        /// </summary>
        private void Setting_EditValueChanged(object sender, System.EventArgs e) =>
            SettingsChanged?.Invoke(this, System.EventArgs.Empty);

        private void Users_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // A user's click re-derives the matching Everyone box; this is skipped while
            // ApplyEveryone is checking or unchecking the whole list. SettingsChanged is raised in
            // both cases.
            if (!_syncingEveryone)
                SyncEveryone(sender == listManagerUsers ? chkAllManage : chkAllGetActions,
                    (CheckedListBoxControl)sender);
            SettingsChanged?.Invoke(this, System.EventArgs.Empty);
        }

        private void chkAllManage_CheckedChanged(object sender, System.EventArgs e) =>
            ApplyEveryone(chkAllManage, listManagerUsers);

        private void chkAllGetActions_CheckedChanged(object sender, System.EventArgs e) =>
            ApplyEveryone(chkAllGetActions, listActionItemUsers);

        // Checking/unchecking the box drives the whole list; the flag keeps
        // CheckAll/UnCheckAll's own ItemChecks from re-entering through here.
        private void ApplyEveryone(CheckEdit everyone, CheckedListBoxControl list)
        {
            // SyncEveryone sets the flag before changing the box. Without this return, unchecking
            // one item would clear the box and then UnCheckAll would clear the whole list.
            if (_syncingEveryone) return;
            _syncingEveryone = true;
            try
            {
                if (everyone.Checked) list.CheckAll(); else list.UnCheckAll();
            }
            finally
            {
                _syncingEveryone = false;
            }
            SettingsChanged?.Invoke(this, System.EventArgs.Empty);
        }

        // The "Everyone" box mirrors the list: on exactly when every listed
        // item is checked, so opening an existing item reopens the box
        // checked when its lists are already full.
        private void SyncEveryone(CheckEdit everyone, CheckedListBoxControl list)
        {
            // Setting Checked fires CheckedChanged into ApplyEveryone, which returns at once while
            // the flag is set.
            _syncingEveryone = true;
            try
            {
                // Example: 3 items with 3 checked turns the box on; 2 of 3 turns it off; an empty
                // list always turns it off.
                everyone.Checked = list.ItemCount > 0
                    && list.CheckedItemsCount == list.ItemCount;
            }
            finally
            {
                _syncingEveryone = false;
            }
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: the nine field editors to
        /// Setting_EditValueChanged, the email box's Validated to txtEmail_Validated, both lists'
        /// ItemCheck to Users_ItemCheck, and each Everyone box to its own CheckedChanged handler.
        /// Also sets the editor limits: lead threshold capped at 999, and maximum lengths on three
        /// of the text boxes.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControlSettings = new LayoutControl();
            cboSalesDivision = new ComboBoxEdit();
            txtLeadThreshold = new SpinEdit();
            chkPerformanceTracking = new CheckEdit();
            cboCommRemitTo = new LookUpEdit();
            txtDealerSellerNumber = new TextEdit();
            txtKnollSellerNumber = new TextEdit();
            txtIxrelinPIN = new TextEdit();
            txtGlobalFGKeyCode = new TextEdit();
            txtEmail = new TextEdit();
            listManagerUsers = new CheckedListBoxControl();
            listActionItemUsers = new CheckedListBoxControl();
            Root = new LayoutControlGroup();
            layoutItemSalesDivision = new LayoutControlItem();
            layoutItemLeadThreshold = new LayoutControlItem();
            layoutItemPerformanceTracking = new LayoutControlItem();
            layoutItemCommRemitTo = new LayoutControlItem();
            layoutItemDealerSellerNumber = new LayoutControlItem();
            layoutItemKnollSellerNumber = new LayoutControlItem();
            layoutItemIxrelinPIN = new LayoutControlItem();
            layoutItemGlobalFGKeyCode = new LayoutControlItem();
            layoutItemEmail = new LayoutControlItem();
            grpManagerUsers = new LayoutControlGroup();
            layoutItemManagerUsers = new LayoutControlItem();
            grpActionItemUsers = new LayoutControlGroup();
            layoutItemActionItemUsers = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            splitterItem1 = new SplitterItem();
            splitterItem2 = new SplitterItem();
            chkAllManage = new CheckEdit();
            layoutControlItem1 = new LayoutControlItem();
            chkAllGetActions = new CheckEdit();
            layoutControlItem2 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlSettings).BeginInit();
            layoutControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboSalesDivision.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLeadThreshold.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPerformanceTracking.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCommRemitTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDealerSellerNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtKnollSellerNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIxrelinPIN.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGlobalFGKeyCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listManagerUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listActionItemUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLeadThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPerformanceTracking).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommRemitTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDealerSellerNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemKnollSellerNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemIxrelinPIN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGlobalFGKeyCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpManagerUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemManagerUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpActionItemUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActionItemUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllManage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllGetActions.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // layoutControlSettings
            // 
            layoutControlSettings.Controls.Add(chkAllGetActions);
            layoutControlSettings.Controls.Add(chkAllManage);
            layoutControlSettings.Controls.Add(cboSalesDivision);
            layoutControlSettings.Controls.Add(txtLeadThreshold);
            layoutControlSettings.Controls.Add(chkPerformanceTracking);
            layoutControlSettings.Controls.Add(cboCommRemitTo);
            layoutControlSettings.Controls.Add(txtDealerSellerNumber);
            layoutControlSettings.Controls.Add(txtKnollSellerNumber);
            layoutControlSettings.Controls.Add(txtIxrelinPIN);
            layoutControlSettings.Controls.Add(txtGlobalFGKeyCode);
            layoutControlSettings.Controls.Add(txtEmail);
            layoutControlSettings.Controls.Add(listManagerUsers);
            layoutControlSettings.Controls.Add(listActionItemUsers);
            layoutControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlSettings.Location = new System.Drawing.Point(0, 0);
            layoutControlSettings.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            layoutControlSettings.Name = "layoutControlSettings";
            layoutControlSettings.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(942, 490, 2149, 1251);
            layoutControlSettings.Root = Root;
            layoutControlSettings.Size = new System.Drawing.Size(755, 761);
            layoutControlSettings.TabIndex = 0;
            // 
            // cboSalesDivision
            // 
            cboSalesDivision.Location = new System.Drawing.Point(163, 4);
            cboSalesDivision.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cboSalesDivision.Name = "cboSalesDivision";
            cboSalesDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboSalesDivision.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboSalesDivision.Size = new System.Drawing.Size(209, 40);
            cboSalesDivision.StyleController = layoutControlSettings;
            cboSalesDivision.TabIndex = 0;
            cboSalesDivision.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            // 
            // txtLeadThreshold
            // 
            txtLeadThreshold.EditValue = new decimal(new int[] { 14, 0, 0, 0 });
            txtLeadThreshold.Location = new System.Drawing.Point(163, 52);
            txtLeadThreshold.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtLeadThreshold.Name = "txtLeadThreshold";
            txtLeadThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtLeadThreshold.Properties.IsFloatValue = false;
            txtLeadThreshold.Properties.MaskSettings.Set("mask", "N00");
            txtLeadThreshold.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            txtLeadThreshold.Size = new System.Drawing.Size(209, 40);
            txtLeadThreshold.StyleController = layoutControlSettings;
            txtLeadThreshold.TabIndex = 1;
            txtLeadThreshold.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            // 
            // chkPerformanceTracking
            // 
            chkPerformanceTracking.Location = new System.Drawing.Point(4, 100);
            chkPerformanceTracking.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            chkPerformanceTracking.Name = "chkPerformanceTracking";
            chkPerformanceTracking.Properties.Caption = "Performance Tracking";
            chkPerformanceTracking.Size = new System.Drawing.Size(368, 31);
            chkPerformanceTracking.StyleController = layoutControlSettings;
            chkPerformanceTracking.TabIndex = 2;
            chkPerformanceTracking.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            // 
            // cboCommRemitTo
            // 
            cboCommRemitTo.Location = new System.Drawing.Point(163, 139);
            cboCommRemitTo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cboCommRemitTo.Name = "cboCommRemitTo";
            cboCommRemitTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboCommRemitTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboCommRemitTo.Properties.NullText = "";
            cboCommRemitTo.Size = new System.Drawing.Size(209, 40);
            cboCommRemitTo.StyleController = layoutControlSettings;
            cboCommRemitTo.TabIndex = 3;
            cboCommRemitTo.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            // 
            // txtDealerSellerNumber
            // 
            txtDealerSellerNumber.Location = new System.Drawing.Point(163, 187);
            txtDealerSellerNumber.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtDealerSellerNumber.Name = "txtDealerSellerNumber";
            txtDealerSellerNumber.Size = new System.Drawing.Size(209, 40);
            txtDealerSellerNumber.StyleController = layoutControlSettings;
            txtDealerSellerNumber.TabIndex = 4;
            txtDealerSellerNumber.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            // 
            // txtKnollSellerNumber
            // 
            txtKnollSellerNumber.Location = new System.Drawing.Point(163, 235);
            txtKnollSellerNumber.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtKnollSellerNumber.Name = "txtKnollSellerNumber";
            txtKnollSellerNumber.Properties.MaxLength = 50;
            txtKnollSellerNumber.Size = new System.Drawing.Size(209, 40);
            txtKnollSellerNumber.StyleController = layoutControlSettings;
            txtKnollSellerNumber.TabIndex = 5;
            txtKnollSellerNumber.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            // 
            // txtIxrelinPIN
            // 
            txtIxrelinPIN.Location = new System.Drawing.Point(163, 283);
            txtIxrelinPIN.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtIxrelinPIN.Name = "txtIxrelinPIN";
            txtIxrelinPIN.Properties.MaxLength = 50;
            txtIxrelinPIN.Size = new System.Drawing.Size(209, 40);
            txtIxrelinPIN.StyleController = layoutControlSettings;
            txtIxrelinPIN.TabIndex = 6;
            txtIxrelinPIN.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            // 
            // txtGlobalFGKeyCode
            // 
            txtGlobalFGKeyCode.Location = new System.Drawing.Point(163, 331);
            txtGlobalFGKeyCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtGlobalFGKeyCode.Name = "txtGlobalFGKeyCode";
            txtGlobalFGKeyCode.Properties.MaxLength = 15;
            txtGlobalFGKeyCode.Size = new System.Drawing.Size(209, 40);
            txtGlobalFGKeyCode.StyleController = layoutControlSettings;
            txtGlobalFGKeyCode.TabIndex = 7;
            txtGlobalFGKeyCode.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            // 
            // txtEmail
            // 
            txtEmail.Location = new System.Drawing.Point(163, 379);
            txtEmail.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(209, 40);
            txtEmail.StyleController = layoutControlSettings;
            txtEmail.TabIndex = 8;
            txtEmail.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            txtEmail.Validated += new System.EventHandler(txtEmail_Validated);
            // 
            // listManagerUsers
            // 
            listManagerUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            listManagerUsers.CheckOnClick = true;
            listManagerUsers.DisplayMember = "FullName";
            listManagerUsers.Location = new System.Drawing.Point(409, 89);
            listManagerUsers.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            listManagerUsers.Name = "listManagerUsers";
            listManagerUsers.Size = new System.Drawing.Size(337, 250);
            listManagerUsers.StyleController = layoutControlSettings;
            listManagerUsers.TabIndex = 9;
            listManagerUsers.ValueMember = "ID";
            listManagerUsers.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(Users_ItemCheck);
            // 
            // listActionItemUsers
            // 
            listActionItemUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            listActionItemUsers.CheckOnClick = true;
            listActionItemUsers.DisplayMember = "FullName";
            listActionItemUsers.Location = new System.Drawing.Point(409, 461);
            listActionItemUsers.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            listActionItemUsers.Name = "listActionItemUsers";
            listActionItemUsers.Size = new System.Drawing.Size(337, 291);
            listActionItemUsers.StyleController = layoutControlSettings;
            listActionItemUsers.TabIndex = 10;
            listActionItemUsers.ValueMember = "ID";
            listActionItemUsers.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(Users_ItemCheck);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] {
                layoutItemSalesDivision,
                layoutItemLeadThreshold,
                layoutItemPerformanceTracking,
                layoutItemCommRemitTo,
                layoutItemDealerSellerNumber,
                layoutItemKnollSellerNumber,
                layoutItemIxrelinPIN,
                layoutItemGlobalFGKeyCode,
                layoutItemEmail,
                grpManagerUsers,
                grpActionItemUsers,
                emptySpaceItem1,
                splitterItem1,
                splitterItem2});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(755, 761);
            Root.TextVisible = false;
            // 
            // layoutItemSalesDivision
            // 
            layoutItemSalesDivision.Control = cboSalesDivision;
            layoutItemSalesDivision.Location = new System.Drawing.Point(0, 0);
            layoutItemSalesDivision.Name = "layoutItemSalesDivision";
            layoutItemSalesDivision.Size = new System.Drawing.Size(376, 48);
            layoutItemSalesDivision.Text = "Sales Division";
            layoutItemSalesDivision.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutItemLeadThreshold
            // 
            layoutItemLeadThreshold.Control = txtLeadThreshold;
            layoutItemLeadThreshold.Location = new System.Drawing.Point(0, 48);
            layoutItemLeadThreshold.Name = "layoutItemLeadThreshold";
            layoutItemLeadThreshold.Size = new System.Drawing.Size(376, 48);
            layoutItemLeadThreshold.Text = "Lead Threshold";
            layoutItemLeadThreshold.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutItemPerformanceTracking
            // 
            layoutItemPerformanceTracking.Control = chkPerformanceTracking;
            layoutItemPerformanceTracking.Location = new System.Drawing.Point(0, 96);
            layoutItemPerformanceTracking.Name = "layoutItemPerformanceTracking";
            layoutItemPerformanceTracking.Size = new System.Drawing.Size(376, 39);
            layoutItemPerformanceTracking.TextVisible = false;
            // 
            // layoutItemCommRemitTo
            // 
            layoutItemCommRemitTo.Control = cboCommRemitTo;
            layoutItemCommRemitTo.Location = new System.Drawing.Point(0, 135);
            layoutItemCommRemitTo.Name = "layoutItemCommRemitTo";
            layoutItemCommRemitTo.Size = new System.Drawing.Size(376, 48);
            layoutItemCommRemitTo.Text = "Comm Remit To";
            layoutItemCommRemitTo.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutItemDealerSellerNumber
            // 
            layoutItemDealerSellerNumber.Control = txtDealerSellerNumber;
            layoutItemDealerSellerNumber.Location = new System.Drawing.Point(0, 183);
            layoutItemDealerSellerNumber.Name = "layoutItemDealerSellerNumber";
            layoutItemDealerSellerNumber.Size = new System.Drawing.Size(376, 48);
            layoutItemDealerSellerNumber.Text = "Dealer Seller #";
            layoutItemDealerSellerNumber.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutItemKnollSellerNumber
            // 
            layoutItemKnollSellerNumber.Control = txtKnollSellerNumber;
            layoutItemKnollSellerNumber.Location = new System.Drawing.Point(0, 231);
            layoutItemKnollSellerNumber.Name = "layoutItemKnollSellerNumber";
            layoutItemKnollSellerNumber.Size = new System.Drawing.Size(376, 48);
            layoutItemKnollSellerNumber.Text = "Knoll Seller #";
            layoutItemKnollSellerNumber.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutItemIxrelinPIN
            // 
            layoutItemIxrelinPIN.Control = txtIxrelinPIN;
            layoutItemIxrelinPIN.Location = new System.Drawing.Point(0, 279);
            layoutItemIxrelinPIN.Name = "layoutItemIxrelinPIN";
            layoutItemIxrelinPIN.Size = new System.Drawing.Size(376, 48);
            layoutItemIxrelinPIN.Text = "Ixrelin PIN";
            layoutItemIxrelinPIN.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutItemGlobalFGKeyCode
            // 
            layoutItemGlobalFGKeyCode.Control = txtGlobalFGKeyCode;
            layoutItemGlobalFGKeyCode.Location = new System.Drawing.Point(0, 327);
            layoutItemGlobalFGKeyCode.Name = "layoutItemGlobalFGKeyCode";
            layoutItemGlobalFGKeyCode.Size = new System.Drawing.Size(376, 48);
            layoutItemGlobalFGKeyCode.Text = "GlobalFG Key Code";
            layoutItemGlobalFGKeyCode.TextSize = new System.Drawing.Size(135, 19);
            // 
            // layoutItemEmail
            // 
            layoutItemEmail.Control = txtEmail;
            layoutItemEmail.Location = new System.Drawing.Point(0, 375);
            layoutItemEmail.Name = "layoutItemEmail";
            layoutItemEmail.Size = new System.Drawing.Size(376, 48);
            layoutItemEmail.Text = "Email";
            layoutItemEmail.TextSize = new System.Drawing.Size(135, 19);
            // 
            // grpManagerUsers
            // 
            grpManagerUsers.CustomizationFormText = "Who Manages This Salesperson";
            grpManagerUsers.Items.AddRange(new BaseLayoutItem[] {
                layoutItemManagerUsers,
                layoutControlItem1});
            grpManagerUsers.Location = new System.Drawing.Point(400, 0);
            grpManagerUsers.Name = "grpManagerUsers";
            grpManagerUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            grpManagerUsers.Size = new System.Drawing.Size(355, 348);
            grpManagerUsers.Text = "Who Manages This Salesperson";
            // 
            // layoutItemManagerUsers
            // 
            layoutItemManagerUsers.Control = listManagerUsers;
            layoutItemManagerUsers.Location = new System.Drawing.Point(0, 39);
            layoutItemManagerUsers.Name = "layoutItemManagerUsers";
            layoutItemManagerUsers.Size = new System.Drawing.Size(345, 258);
            layoutItemManagerUsers.TextVisible = false;
            // 
            // grpActionItemUsers
            // 
            grpActionItemUsers.CustomizationFormText = "Who Gets This Salesperson's Action Items";
            grpActionItemUsers.Items.AddRange(new BaseLayoutItem[] {
                layoutItemActionItemUsers,
                layoutControlItem2});
            grpActionItemUsers.Location = new System.Drawing.Point(400, 372);
            grpActionItemUsers.Name = "grpActionItemUsers";
            grpActionItemUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            grpActionItemUsers.Size = new System.Drawing.Size(355, 389);
            grpActionItemUsers.Text = "Who Gets This Salesperson's Action Items";
            // 
            // layoutItemActionItemUsers
            // 
            layoutItemActionItemUsers.Control = listActionItemUsers;
            layoutItemActionItemUsers.Location = new System.Drawing.Point(0, 39);
            layoutItemActionItemUsers.Name = "layoutItemActionItemUsers";
            layoutItemActionItemUsers.Size = new System.Drawing.Size(345, 299);
            layoutItemActionItemUsers.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 423);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(376, 338);
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new System.Drawing.Point(400, 348);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(355, 24);
            // 
            // splitterItem2
            // 
            splitterItem2.Location = new System.Drawing.Point(376, 0);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(24, 761);
            // 
            // chkAllManage
            // 
            chkAllManage.Location = new System.Drawing.Point(409, 50);
            chkAllManage.Name = "chkAllManage";
            chkAllManage.Properties.Caption = "Everyone";
            chkAllManage.Size = new System.Drawing.Size(337, 31);
            chkAllManage.StyleController = layoutControlSettings;
            chkAllManage.TabIndex = 11;
            chkAllManage.CheckedChanged += new System.EventHandler(chkAllManage_CheckedChanged);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = chkAllManage;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(345, 39);
            layoutControlItem1.TextVisible = false;
            // 
            // chkAllGetActions
            // 
            chkAllGetActions.Location = new System.Drawing.Point(409, 422);
            chkAllGetActions.Name = "chkAllGetActions";
            chkAllGetActions.Properties.Caption = "Everyone";
            chkAllGetActions.Size = new System.Drawing.Size(337, 31);
            chkAllGetActions.StyleController = layoutControlSettings;
            chkAllGetActions.TabIndex = 12;
            chkAllGetActions.CheckedChanged += new System.EventHandler(chkAllGetActions_CheckedChanged);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = chkAllGetActions;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(345, 39);
            layoutControlItem2.TextVisible = false;
            // 
            // SalespersonSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControlSettings);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = "SalespersonSettings";
            Size = new System.Drawing.Size(755, 761);
            ((System.ComponentModel.ISupportInitialize)layoutControlSettings).EndInit();
            layoutControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboSalesDivision.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLeadThreshold.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkPerformanceTracking.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCommRemitTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDealerSellerNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtKnollSellerNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIxrelinPIN.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGlobalFGKeyCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)listManagerUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)listActionItemUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLeadThreshold).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPerformanceTracking).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommRemitTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDealerSellerNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemKnollSellerNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemIxrelinPIN).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGlobalFGKeyCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpManagerUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemManagerUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpActionItemUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActionItemUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAllManage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAllGetActions.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
        }
    }
}
