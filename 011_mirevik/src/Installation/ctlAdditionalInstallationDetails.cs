/*
 * Builds and saves custom field editors for the "InstallationDetails" module, for either a company
 * alone or a project together with its company. The constructor records which parent it was built
 * for; on load, field definitions and stored values are fetched, and each field gets an editor
 * whose Tag carries the definition, the stored value and the owning entity. Editors for required
 * fields are collected in a shared list, which then drives the red asterisks on their labels and
 * the validation run before saving. Saving walks the editors of one layout, turns each editable
 * one into a value record, and stores them in a single repository call.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using mirevik.CustomizableLayoutControl;

namespace mirevik.Installation
{
    public partial class ctlAdditionalInstallationDetails : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set only by the project constructor; it stays null when the control is built for a
        /// company.
        /// </summary>
        private EMProject ThisProject;
        /// <summary>
        /// Set only by the company constructor; it stays null in project mode, where the company
        /// name is read from the project instead.
        /// </summary>
        private EMCompany ThisCompany;
        /// <summary>
        /// Falls back to 0 when a project has no company, so value lookups and new records then use
        /// entity ID 0.
        /// </summary>
        private readonly int companyId;
        private readonly int projectId;
        private readonly int corpDivID;
        /// <summary>
        /// Filled by CreateEditorForField with every editor whose field is required. It is read by
        /// ApplyRequiredFields to mark labels and by ValidateControls before each save.
        /// </summary>
        private List<BaseEdit> requiredFields = new List<BaseEdit>();
        /// <summary>
        /// Picks which queries run on load, which layout the Save button stores and which report
        /// arguments Print passes.
        /// </summary>
        private ParentType type;

        /// <summary>
        /// Lightweight wrapper stored in <see cref="Control.Tag"/> for each custom field editor.
        /// Carries entity context needed when saving without a DB round-trip.
        /// </summary>
        public sealed class EMCustomFieldEditorTag
        {
            /// <summary>
            /// The definition the editor was built from; its FieldType chooses how the editor's
            /// value is read back when saving.
            /// </summary>
            public EMCustomFieldDetail Field { get; set; }
            /// <summary>
            /// Either the stored value whose CustomFieldID matched, or a new empty object when none
            /// matched; only an ID above 0 makes the save update this object rather than create a
            /// new one.
            /// </summary>
            public EMCustomFieldValue Value { get; set; }
            public string EntityLevel { get; set; }
            public int EntityID { get; set; }
            /// <summary>
            /// True for the company section inside a project window; CollectValuesFromLayout skips
            /// these editors.
            /// </summary>
            public bool IsReadOnly { get; set; }
        }

        public ctlAdditionalInstallationDetails(EMProject project)
        {
            InitializeComponent();
            ThisProject = project;
            projectId = ThisProject.ID;
            // Both IDs use the null-conditional fallback, so a project with no company or division
            // yields 0.
            companyId = ThisProject.Company?.ID ?? 0;
            corpDivID = ThisProject.CorporateDivision?.ID ?? 0;
            type = ParentType.Project;
        }
        public ctlAdditionalInstallationDetails(EMCompany company)
        {
            InitializeComponent();
            ThisCompany = company;
            companyId = company.ID;
            corpDivID = ThisCompany.CorporateDivision?.ID ?? 0;
            type = ParentType.Company;

            // Hide the Project tab group for the company-only window
            pnlProjectFields.Visible = false;
            // Hiding the layout item as well as the panel keeps the project area and its splitter
            // from reserving space in the root layout.
            layoutItemProjectPanel.Visibility = LayoutVisibility.Never;
            btnOpenCompany.Visibility = BarItemVisibility.Never;
            btnCustomizeProjectLayout.Visibility = BarItemVisibility.Never;
            splitterItem1.Visibility = LayoutVisibility.Never;
        }

        private async void ctlProjectInstallationDetails_Load(object sender, EventArgs e)
        {
            await LoadFieldsAndValues();
            // Runs after the fields have loaded; both layout buttons are enabled only when the
            // logged-in user holds the "Save Form Layouts" right.
            btnCustomizeProjectLayout.Enabled = btnCustomizeCompanyLayout.Enabled = Globals.LoggedInUser.CheckRight("Save Form Layouts");
        }

        private async Task LoadFieldsAndValues()
        {
            // The marquee bar is shown for the whole load and hidden again in the finally block,
            // even when a query throws.
            loadingBar.Text = "Loading Custom Field Layout";
            //Load the Custom Fields that exist and their saved values
            layoutItemProgressBar.Visibility = LayoutVisibility.Always;
            try
            {
                using (var context = new EMDataContext())
                {
                    var customRepo = new EMCustomFieldRepository(context);

                    //Decide which layouts we need to query, based upon whether the control was instantiated from the project window (both tabs) or the company (company only tab)
                    switch (type)
                    {
                        // Company mode asks for definitions already filtered to the Company level
                        // and reads the values stored against companyId.
                        case ParentType.Company:
                            //Load the custom field definitions that apply to the Companies level within this Corporate Division
                            var companyFields = await customRepo.GetCustomFieldDetailsByModuleAndLevelAsync("InstallationDetails", "Company", corpDivID);
                            var companyValues = await customRepo.GetCustomFieldValuesByModuleAsync("InstallationDetails", "Company", companyId);

                            //Render
                            RenderInstallationDetailFields(layoutControlInstDetailsCompanies, companyFields, companyValues, false, "Company Information", ThisCompany?.Name?.Trim(), companyId);

                            // The warning is shown after rendering, so the empty section with its
                            // heading is still visible behind it.
                            if (companyFields.Count == 0) XtraMessageBox.Show("Your Administrator has not yet configured this Module. This must be done in the Administrator Application in the Custom Fields Configuration.", "No Fields", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            break;

                        // Project mode loads every definition for the division once and splits it
                        // locally; definitions whose EntityLevel is neither "Company" nor
                        // "Project" appear in neither section.
                        case ParentType.Project:
                            //Load all custom fields layout that apply to the current Corporate Division, as we'll filter by EntityLevel for each tab
                            var customFieldDetails = await customRepo.GetCustomFieldDetailsByModuleCorpDivAsync("InstallationDetails", corpDivID);

                            //Separate the custom fields by their placement within the tabs
                            var companyFieldDefinitions = customFieldDetails.Where(f => f.EntityLevel == "Company").ToList();
                            // Company values are keyed by companyId and project values by
                            // projectId, matching the entityId each section is rendered with.
                            var projectFieldDefinitions = customFieldDetails.Where(f => f.EntityLevel == "Project").ToList();

                            //Look up the values of the custom fields, for the appropriate level (company/project) and tab
                            var projectFieldValues = await customRepo.GetCustomFieldValuesByModuleAsync("InstallationDetails", "Project", projectId);
                            var companyFieldValues = await customRepo.GetCustomFieldValuesByModuleAsync("InstallationDetails", "Company", companyId);

                            //Render
                            RenderInstallationDetailFields(layoutControlInstDetailsCompanies, companyFieldDefinitions, companyFieldValues, true, "Company Information", ThisProject.Company?.Name?.Trim(), companyId);
                            // The company section is rendered read-only (true) and the project
                            // section editable, so only project values are collected on save. The
                            // project caption reads, for example, "Project Information: 1042 -
                            // Main Hall" for ID 1042.
                            RenderInstallationDetailFields(layoutControlInstDetailsProjects, projectFieldDefinitions, projectFieldValues, false, "Project Information", string.Format("{0} - {1}", ThisProject.ID, ThisProject.ProjectName?.Trim()), projectId);

                            // The check uses the combined list, so the warning appears only when
                            // neither level has any definition.
                            if (customFieldDetails.Count == 0) XtraMessageBox.Show("Your Administrator has not yet configured this Module. This must be done in the Administrator Application in the Custom Fields Configuration.", "No Fields", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown, so the caller still sees the
                // failure.
                XtraMessageBox.Show("An error occured while loading the custom fields from the database:\n\n" + ex.Message);
                throw;
            }
            finally
            {
                //Hide progress bar
                layoutItemProgressBar.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Rebuilds one layout from scratch: clears it, adds a captioned group, adds one editor per
        /// definition in list order, then marks required labels. The caption is heading plus
        /// subject, for example "Company Information: Acme" for subject "Acme".
        /// </summary>
        private void RenderInstallationDetailFields(LayoutControl layout, List<EMCustomFieldDetail> fields, List<EMCustomFieldValue> values, bool readOnly, string heading, string subject, int entityId)
        {
            var caption = heading + ": " + subject;
            LayoutControlGroup mainGroup = null;
            layout.BeginUpdate();
            try
            {
                // Clearing first means a refresh replaces the old editors instead of adding a
                // second set beside them.
                layout.Clear(true, true);

                var rootGroup = layout.Root;
                rootGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
                rootGroup.GroupBordersVisible = false;

                mainGroup = new LayoutControlGroup { Text = caption };
                mainGroup.AppearanceGroup.Font = new Font(mainGroup.AppearanceGroup.Font.FontFamily, 10, FontStyle.Bold);
                mainGroup.AppearanceGroup.Options.UseFont = true;
                rootGroup.Add(mainGroup);

                foreach (var field in fields)
                {
                    // Values are matched to definitions by CustomFieldID; when several match, the
                    // first one in the list is used.
                    var value = values.FirstOrDefault(v => v.CustomFieldID == field.ID)
                                ?? new EMCustomFieldValue();

                    // The readOnly flag is passed straight through and becomes each editor's
                    // ReadOnly setting.
                    var editor = CreateEditorForField(field, value, readOnly);

                    //Attach the values required for saving to the control
                    editor.Tag = new EMCustomFieldEditorTag
                    {
                        Field = field,
                        Value = value,
                        EntityLevel = field.EntityLevel,
                        EntityID = entityId,
                        IsReadOnly = readOnly
                    };

                    // The label text becomes the item caption; ApplyRequiredFields later appends
                    // the red asterisk to it for required fields.
                    var layoutItem = mainGroup.AddItem(field.FieldLabel, editor);

                    // The caption is only made visible when the label has non-blank text.
                    if (!string.IsNullOrWhiteSpace(field.FieldLabel)) layoutItem.TextVisible = true;

                    if (field.HasToolTip)
                    {
                        layoutItem.OptionsToolTip.ToolTipTitle = field.ToolTipTitle;
                        layoutItem.OptionsToolTip.ToolTip = field.ToolTipText;
                        layoutItem.OptionsToolTip.ToolTipIconType = ToolTipIconType.Hand;
                    }

                    //Apply Text fields as a larger, then hide/give the control a maximum size.
                    if (field.FieldType == "Text")
                    {
                        // Custom constraints let memo editors grow: at least 200 by 80 pixels and
                        // at most 120 pixels tall.
                        layoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
                        layoutItem.MinSize = new Size(200, 80);
                        layoutItem.MaxSize = new Size(0, 120);
                    }
                }

                // Must run after the loop, because requiredFields is filled while the editors are
                // created and the items must already exist for GetItemByControl to find them.
                ApplyRequiredFields(layout);

                layout.EnableEmanageCustomization();
            }
            finally
            {
                layout.EndUpdate();
            }

            // Null only if an exception left the try block before the group was created; the
            // exception then propagates, so this return is reached only in that case.
            if (mainGroup == null) return;

            // Captions are applied once now and once more through BeginInvoke after queued UI work
            // has run, so a caption changed during that work is set back to the current caption.
            ApplyLayoutCaptions(layout, mainGroup, heading, caption);

            // BeginInvoke needs a window handle, so the deferred pass is skipped when the handle
            // does not exist yet or the layout is disposed.
            if (layout.IsHandleCreated && !layout.IsDisposed)
            {
                layout.BeginInvoke(new Action(() =>
                {
                    // The layout may be disposed between posting and running the callback, so this
                    // is checked again.
                    if (layout.IsDisposed) return;
                    ApplyLayoutCaptions(layout, mainGroup, heading, caption);
                }));
            }
        }

        /// <summary>
        /// Hides the root group's caption and forces the current caption onto the main group and
        /// onto any other group whose text starts with the heading and a colon, ignoring case. For
        /// example, a group reading "Company Information: Old Name" becomes "Company Information:
        /// New Name".
        /// </summary>
        private void ApplyLayoutCaptions(LayoutControl layout, LayoutControlGroup mainGroup, string heading, string caption)
        {
            layout.BeginUpdate();
            try
            {
                var root = layout.Root;
                root.Text = string.Empty;
                root.TextVisible = false;
                root.GroupBordersVisible = false;

                // The root is excluded, so its cleared caption is never overwritten; a null group
                // text is treated as empty and therefore never matches the prefix.
                var sectionGroups = layout.Items
                    .OfType<LayoutControlGroup>()
                    .Where(g => !ReferenceEquals(g, root) &&
                                (ReferenceEquals(g, mainGroup) ||
                                 (g.Text ?? string.Empty).StartsWith(heading + ":", StringComparison.OrdinalIgnoreCase)));

                foreach (var group in sectionGroups)
                {
                    // Only differing captions are assigned, which avoids needless change
                    // notifications.
                    if (group.Text != caption) group.Text = caption;
                }
            }
            finally
            {
                layout.EndUpdate();
            }
        }

        /// <summary>
        /// Maps FieldType to an editor and fills it from the matching typed property of the value.
        /// Unknown types get an empty TextEdit that shows no stored value. Every required editor is
        /// added to requiredFields here.
        /// </summary>
        private BaseEdit CreateEditorForField(EMCustomFieldDetail field, EMCustomFieldValue value, bool editable)
        {
            switch (field.FieldType)
            {
                case "Bool":
                    // Checkbox
                    var chk = new CheckEdit { Name = "chk" + field.FieldName, Checked = value.BoolValue ?? false, Text = string.Empty, ReadOnly = editable };
                    // A missing stored bool shows as unchecked.
                    if (field.IsRequired) requiredFields.Add(chk);
                    return chk;

                case "Text":
                    // Multi-line text box
                    var txt = new MemoEdit { Name = "txt" + field.FieldName, Text = value.TextValue ?? "", ReadOnly = editable };
                    // A length limit is only set when the configured maximum is above 0; null or 0
                    // leaves the memo without one.
                    if (field.TextMaxLength.GetValueOrDefault() > 0)
                        txt.Properties.MaxLength = field.TextMaxLength.Value;
                    if (field.IsRequired) requiredFields.Add(txt);
                    return txt;

                case "WholeNumber":
                    // SpinEdit with integer mask
                    var spinInt = new SpinEdit { Name = "txt" + field.FieldName };
                    spinInt.Properties.IsFloatValue = false;
                    spinInt.Properties.Mask.EditMask = "d0"; // integer
                    // A missing stored value shows as an empty spinner.
                    spinInt.EditValue = value.IntValue.HasValue ? value.IntValue.Value : (object)null;
                    spinInt.ReadOnly = editable;
                    // Limits of 0 or below, or null, are ignored, so a minimum of 0 or a negative
                    // minimum is never applied.
                    if (field.IntMinValue.GetValueOrDefault() > 0)
                        spinInt.Properties.MinValue = field.IntMinValue.Value;
                    if (field.IntMaxValue.GetValueOrDefault() > 0)
                        spinInt.Properties.MaxValue = field.IntMaxValue.Value;
                    if (field.IsRequired) requiredFields.Add(spinInt);
                    return spinInt;

                case "Decimal":
                    var spinDec = new SpinEdit { Name = "txt" + field.FieldName };
                    spinDec.Properties.IsFloatValue = true;
                    // Null precision defaults to 2, giving mask "n2".
                    spinDec.Properties.Mask.EditMask = GetDecimalMask(field.DecimalPrecision.GetValueOrDefault(2));
                    spinDec.Properties.UseMaskAsDisplayFormat = true;
                    // Null keeps the spinner empty instead of showing 0.
                    spinDec.EditValue = value.DecimalValue != null ? value.DecimalValue.Value : (object)null;
                    spinDec.ReadOnly = editable;
                    // As for whole numbers, only limits above 0 are applied.
                    if (field.DecimalMinValue.GetValueOrDefault() > 0)
                        spinDec.Properties.MinValue = field.DecimalMinValue.Value;
                    if (field.DecimalMaxValue.GetValueOrDefault() > 0)
                        spinDec.Properties.MaxValue = field.DecimalMaxValue.Value;
                    if (field.IsRequired) requiredFields.Add(spinDec);
                    return spinDec;

                case "Date":
                    var dateEdit = new DateEdit { Name = "dt" + field.FieldName };
                    dateEdit.EditValue = value.DateValue;
                    // Dates are edited without a time part, and a null stored date leaves the
                    // editor empty.
                    dateEdit.Properties.CalendarTimeEditing = DefaultBoolean.False;
                    dateEdit.Properties.AllowNullInput = DefaultBoolean.True;
                    dateEdit.ReadOnly = editable;
                    if (field.IsRequired) requiredFields.Add(dateEdit);
                    return dateEdit;
                case "Dropdown":
                    //Dropdown
                    var lk = new LookUpEdit { Name = "cbo" + field.FieldName, ReadOnly = editable };
                    // The lookup is configured asynchronously: this call returns at its first
                    // await, so the list items and selection arrive after the editor has already
                    // been added to the layout.
                    ConfigureCustomListLookup(lk, field.CustomListID, value.DropDownListText);
                    if (field.IsRequired) requiredFields.Add(lk);
                    return lk;

                default:
                    // fallback to simple string
                    var fallback = new TextEdit { Name = "fall" + field.FieldName, Text = "", ReadOnly = editable };
                    if (field.IsRequired) requiredFields.Add(fallback);
                    return fallback;
            }
        }

        /// <summary>
        /// Turns a precision into a numeric mask: 3 becomes "n3", and 0 or any negative value
        /// becomes "n0".
        /// </summary>
        private string GetDecimalMask(int precision)
        {
            if (precision <= 0) return "n0";
            // e.g. precision=2 => "n2"
            return "n" + precision.ToString();
        }

        /// <summary>
        /// Loads the list items by ID and preselects the stored text, or the list's default value
        /// when the stored text is null or empty. Without a list ID the lookup is left with no data
        /// source.
        /// </summary>
        private async void ConfigureCustomListLookup(LookUpEdit lookup, int? customListId, string selectedValue)
        {
            lookup.Properties.NullText = "";
            lookup.Properties.ShowHeader = false;
            // Typing is off by default; it is turned back on below only for free-form lists.
            lookup.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            if (!customListId.HasValue)
            {
                lookup.Properties.DataSource = null;
                return;
            }

            using (var context = new EMDataContext())
            {
                EMDropDownListItemData dropDown = await new EMDropDownValues(context).GetDropDownValuesByListIDAsync(customListId.Value);

                // When the list is not found, the lookup keeps the header and text settings above
                // but has no data source.
                if (dropDown == null) return;

                // A free-form list (IsFreeForm 1) switches back to a standard text box so the user
                // can type a value.
                if (dropDown.IsFreeForm == 1)
                {
                    lookup.Properties.TextEditStyle = TextEditStyles.Standard;
                    lookup.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.Default;
                }

                lookup.Properties.DataSource = dropDown?.Items;
                lookup.EditValue = !string.IsNullOrEmpty(selectedValue) ? selectedValue : dropDown.DefaultValue;
            }
        }

        /// <summary>
        /// Only one layout is saved per click: the company layout in company mode and the project
        /// layout in project mode.
        /// </summary>
        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (type)
            {
                case ParentType.Company:
                    await SaveInstallationDetailValues(layoutControlInstDetailsCompanies);
                    break;
                case ParentType.Project:
                    await SaveInstallationDetailValues(layoutControlInstDetailsProjects);
                    break;
            }
        }

        private void btnOpenCompany_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.OpenCompanySubWindow(companyId, "CompanyInformation");
        }

        private void btnCustomizeCompanyLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            DisplayCustomizationForm(layoutControlInstDetailsCompanies);
        }

        private void btnCustomizeProjectLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            DisplayCustomizationForm(layoutControlInstDetailsProjects);
        }

        /// <summary>
        /// Reloads both definitions and values, replacing whatever the editors currently hold.
        /// </summary>
        private async void btnRefreshFields_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadFieldsAndValues();
        }

        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (type)
            {
                case ParentType.Company:
                    // Company mode passes null for the project ID, and the report title uses the
                    // trimmed company name.
                    subs.OpenReport("InstallationDetails", Globals.LoggedInUser.ID.ToString(), null, ThisCompany.ID.ToString(), "Installation Details " + ThisCompany.Name?.Trim(), "Installation Details: " + ThisCompany.Name);
                    break;
                case ParentType.Project:
                    subs.OpenReport("InstallationDetails", Globals.LoggedInUser.ID.ToString(), projectId.ToString(), companyId.ToString(), string.Format("Installation Details Project {0}", ThisProject.ID), string.Format("Installation Details: {0} - {1}", ThisProject.ID, ThisProject.ProjectName));
                    break;
            }
        }

        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start("https://helpdesk.example/wiki/x/CICgrg");
        }

        /// <summary>
        /// Sizes the layout's customization form to 700 by 500 and centers it on the screen that
        /// holds this control before showing it. For a working area of 1920 by 1040 at the origin,
        /// x = (1920 - 700) / 2 = 610 and y = (1040 - 500) / 2 = 270.
        /// </summary>
        private void DisplayCustomizationForm(LayoutControl layout)
        {
            var form = layout.CustomizationForm;
            // The form may not exist yet, in which case both steps are skipped and it opens with
            // its own size and position.
            if (form != null)
            {
                // Give it a consistent size that won't crop the footer buttons
                form.Size = new Size(700, 500);
            }

            if (form != null)
            {
                // Center on the host window (the page holding this control)
                var screen = Screen.FromControl(this);
                var x = screen.WorkingArea.Left + (screen.WorkingArea.Width - form.Width) / 2;
                var y = screen.WorkingArea.Top + (screen.WorkingArea.Height - form.Height) / 2;
                form.Location = new Point(x, y);
            }

            layout.ShowCustomizationForm();
        }

        /// <summary>
        /// Validates required editors first and returns without saving while any control is
        /// invalid; the provider shows the error text on those controls.
        /// </summary>
        public async Task SaveInstallationDetailValues(LayoutControl layout)
        {
            // Rules are set only on controls whose label still carries the required-asterisk
            // suffix, so ApplyRequiredFields must have run on this layout.
            ValidateControls(requiredFields, layout);

            if (dxValidationProvider1.GetInvalidControls().Count > 0) return;

            loadingBar.Text = "Saving Values";
            // As with loading, the progress bar is hidden again in the finally block whether or
            // not saving succeeds.
            layoutItemProgressBar.Visibility = LayoutVisibility.Always;

            try
            {
                // Collect the values from the visible editors (tag carries the field+entity metadata we need)
                using (var context = new EMDataContext())
                {
                    var customRepo = new EMCustomFieldRepository(context);
                    var valuesToSave = CollectValuesFromLayout(layout);
                    // Every collected value goes to the repository in a single call.
                    await customRepo.SaveCustomFieldValuesAsync(valuesToSave);
                }

                // The "Saved" flyout stays open for two seconds, and the await keeps the UI
                // responsive while it is shown.
                saveFlyoutPanel.ShowPopup();
                await Task.Delay(TimeSpan.FromSeconds(2));
                saveFlyoutPanel.HidePopup();
            }
            catch (Exception ex)
            {
                // The message is shown and the exception is rethrown, so the caller still sees the
                // failure.
                XtraMessageBox.Show("An error occured while saving the entered values to the database:\n\n" + ex.Message);
                throw;
            }
            finally
            {
                layoutItemProgressBar.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Builds one value record per tagged, editable editor in the layout's Controls. A stored
        /// value (ID above 0) is updated in place with modify stamps; otherwise a new record is
        /// made from the tag with create stamps. Types outside the switch are added with only these
        /// stamps and keys set.
        /// </summary>
        private List<EMCustomFieldValue> CollectValuesFromLayout(LayoutControl layout)
        {
            var result = new List<EMCustomFieldValue>();

            foreach (Control ctrl in layout.Controls)
            {
                // Controls that are not editors, or that carry no EMCustomFieldEditorTag, are
                // passed over.
                if (!(ctrl is BaseEdit edit)) continue;

                var tag = edit.Tag as EMCustomFieldEditorTag;
                if (tag == null) continue;          // not one of ours

                // Skip read-only layouts (Company tab in Project window)
                if (tag.IsReadOnly) continue;

                // Existing value or new one
                var valueObj = tag.Value != null && tag.Value.ID > 0
                    ? tag.Value
                    : new EMCustomFieldValue
                    {
                        CustomFieldID = tag.Field.ID,
                        EntityLevel = tag.EntityLevel,
                        EntityID = tag.EntityID,
                        Module = "InstallationDetails",
                        CorporateDivisionID = corpDivID
                    };

                // For existing values, keep the original CreateDate/CreateUserID.
                // For NEW values (ID = 0), set CreateDate/CreateUserID here.
                if (tag.Value != null && tag.Value.ID > 0)
                {
                    // Timestamps use UTC, and the user ID comes from the logged-in user.
                    valueObj.ModifyDate = DateTime.UtcNow;
                    valueObj.ModifyUserID = Globals.LoggedInUser.ID;
                }
                else
                {
                    valueObj.CreateDate = DateTime.UtcNow;
                    valueObj.CreateUserID = Globals.LoggedInUser.ID;
                }

                switch (tag.Field.FieldType)
                {
                    case "Bool":
                        // A checkbox always yields true or false, never null.
                        valueObj.BoolValue = ((CheckEdit)edit).Checked;
                        break;

                    case "Text":
                        // Empty or whitespace-only text is stored as null rather than as an empty
                        // string.
                        valueObj.TextValue = string.IsNullOrWhiteSpace(edit.EditValue?.ToString())
                                             ? null
                                             : edit.EditValue.ToString();
                        break;

                    case "WholeNumber":
                        // An empty spinner stores null; otherwise the value is converted to int.
                        valueObj.IntValue = edit.EditValue == null ? (int?)null : Convert.ToInt32(edit.EditValue);
                        break;

                    case "Decimal":
                        valueObj.DecimalValue = edit.EditValue == null ? (decimal?)null : Convert.ToDecimal(edit.EditValue);
                        break;

                    case "Date":
                        valueObj.DateValue = edit.EditValue == null ? (DateTime?)null : Convert.ToDateTime(edit.EditValue);
                        break;
                    case "Dropdown":
                        // The displayed text is stored rather than the key, and it becomes null
                        // when nothing is selected or the text is empty.
                        valueObj.DropDownListText = edit.EditValue == null || string.IsNullOrEmpty(edit.Text) ? null : edit.Text;
                        break;
                }

                result.Add(valueObj);
            }

            return result;
        }

        /// <summary>
        /// Attaches a not-blank rule to each listed editor whose layout item ends with the
        /// 21-character " &lt;color=red&gt;*&lt;/color&gt;" suffix, then validates it at once. For
        /// label "Serial &lt;color=red&gt;*&lt;/color&gt;", the error text becomes "Serial is
        /// required."
        /// </summary>
        private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            var rule = new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Critical };

            foreach (var control in controlList)
            {
                var item = layoutControl.GetItemByControl(control);
                // Editors that are not in this layout, or whose label lacks the suffix, get no
                // rule.
                if (item == null || !item.Text.EndsWith(" <color=red>*</color>")) continue;
                // Strip the red " *" suffix when building the validation error message
                rule.ErrorText = item.Text.Substring(0, item.Text.Length - 21) + " is required.";
                dxValidationProvider1.SetValidationRule(control, rule);
                dxValidationProvider1.Validate(control);
            }
        }

        /// <summary>
        /// First strips the asterisk suffix from every item and makes it hideable again, then
        /// re-adds it to the items of required editors. This lets repeated calls leave exactly one
        /// asterisk per required label.
        /// </summary>
        public void ApplyRequiredFields(LayoutControl layout)
        {
            if (layout != null)
            {
                foreach (var layoutItem in layout.Items.ToList()) //if called multiple times, we need to restore the label
                {
                    if (layoutItem.Text.EndsWith(" <color=red>*</color>"))
                    {
                        // Removes the same 21-character " <color=red>*</color>" suffix added
                        // below, so calling this again does not stack asterisks. Only labels
                        // ending with that suffix are cut.
                        var cleaned = layoutItem.Text.Substring(0, layoutItem.Text.Length - 21);
                        layoutItem.Text = cleaned;
                        layoutItem.AllowHide = true;
                    }
                }
                // Only editors found in this layout are marked; required editors that belong to
                // the other layout are skipped here.
                foreach (var control in requiredFields)
                {
                    if (layout.GetItemByControl(control) is LayoutControlItem layoutItem)
                    {
                        layoutItem.AllowHtmlStringInCaption = true;
                        // Required items cannot be hidden through layout customization, and HTML
                        // captions let the red asterisk render.
                        layoutItem.AllowHide = false;
                        if (!layoutItem.Text.EndsWith(" <color=red>*</color>"))
                            layoutItem.Text += " <color=red>*</color>";
                    }
                }
            }
        }

        private enum ParentType
        {
            Company,
            Project,
        }
    }
}
