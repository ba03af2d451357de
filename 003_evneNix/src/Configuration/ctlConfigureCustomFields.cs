/*
 * Edits the custom field definitions in a grid beside a side form, saving each change through
 * EMCustomFieldRepository with a fresh EMDataContext per operation. The load handler fills the
 * lookups and the BindingList behind the grid. Double-clicking a row copies that record into the
 * form through SetCurrentFields, and Save then updates it; with no current record, Save inserts a
 * new one. The field type picks which extra editors are shown and which are required.
 * ApplyRequiredFields marks required editors with a red asterisk, and ValidateControls validates
 * only marked editors, so the requiredFields list must be updated and reapplied before Save
 * validates.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;
using static evneNix.subs;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using jalvoTec;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

namespace evneNix.Configuration
{
    public partial class ctlConfigureCustomFields : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        /// <summary>
        /// The record being edited, set by a double-click on a grid row. Null means the form
        /// describes a new field, so Save inserts instead of updating, and Delete refuses to run.
        /// </summary>
        EMCustomFieldDetail CurrentCustomField;

        /// <summary>
        /// Editors that must be filled before saving. The field type handler adds and removes
        /// type-specific editors here, and ApplyRequiredFields turns the list into asterisks.
        /// </summary>
        private List<BaseEdit> requiredFields = new List<BaseEdit>();
        /// <summary>
        /// Backs the grid directly. Save and Delete add and remove items here so the grid reflects
        /// changes without reloading from the database.
        /// </summary>
        private BindingList<EMCustomFieldDetail> allCustomFields = new BindingList<EMCustomFieldDetail>();
        /// <summary>
        /// Maps user IDs to trimmed full names so the audit user columns show names, not numbers.
        /// </summary>
        private Dictionary<int, string> userLookup = new Dictionary<int, string>();
        /// <summary>
        /// Maps corporate division IDs to trimmed names for the grid's division column.
        /// </summary>
        private Dictionary<int, string> corpLookup = new Dictionary<int, string>();
        /// <summary>
        /// Every dropdown list, used both as the data for the list picker and to turn CustomListID
        /// into a name in the grid.
        /// </summary>
        private List<EMDropDownList> allLists = new List<EMDropDownList>();
        /// <summary>
        /// True only when the connection string names the test catalog. It enables the System
        /// Default box and lets system fields be edited.
        /// </summary>
        bool TestDB = Globals.ConnectionString.Contains("Initial Catalog=Furniture-Test") ? true : false;

        #endregion


        #region Constructors

        /// <summary>
        /// All setup beyond the designer happens in the Load handler, not here.
        /// </summary>
        public ctlConfigureCustomFields()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Runs when the control loads. Because the handler is async void, any exception is shown
        /// in a message box by the catch block instead of being thrown to the caller. The finally
        /// block always hides the grid's loading panel, even when loading fails.
        /// </summary>
        private async void ctlConfigureInstallationModule_Load(object sender, EventArgs e)
        {
            viewConfiguredInstallFields.LoadingPanelVisible = true;

            try
            {
                // These six editors are always required. Type-specific editors are added later by
                // the field type handler.
                requiredFields.AddRange(new List<BaseEdit>() {cboCorpDiv, cboFieldType, txtFieldName, txtFieldLabel, cboModule, cboLevel});
                ApplyRequiredFields();

                using (EMDataContext context = new EMDataContext())
                {
                    EMCustomFieldRepository customRepo = new EMCustomFieldRepository(context);
                    EMUserRepository userRepo = new EMUserRepository(context);
                    EMDropDownValues dropRepo = new EMDropDownValues(context);

                    // The user, field and dropdown lookups are read from one context in sequence,
                    // because each await finishes before the next query starts.
                    var users = await userRepo.GetForDropDownAsync();
                    
                    // ToDictionary throws on a duplicate ID, which would end the load in the catch
                    // block with the grid still empty.
                    userLookup = users.ToDictionary(u => u.ID, u => u.FullName?.Trim());

                    // The list is wrapped in a BindingList so later Add and Remove calls on it
                    // show up in the grid.
                    allCustomFields = new BindingList<EMCustomFieldDetail>(await customRepo.GetAllCustomFieldDetailsAsync());

                    gridConfiguredInstallFields.DataSource = allCustomFields;

                    allLists = await dropRepo.GetAllDropDownListsAsync();
                }

                //Corporate Divisions
                var corpDivs = Globals.LoggedInUser.CorporateDivisions;

                // ID and Name columns are shown in the division picker's popup, and ID serves as
                // the value member.
                LookUpColumnInfo[] corpCols =
                {
                    new LookUpColumnInfo("ID"),
                    new LookUpColumnInfo("Name")
                };

                subs.LoadDevExpressDropDownProperties(
                    cboCorpDiv,
                    corpDivs,
                    corpCols,
                    "ID",
                    "Name",
                    0);

                // Built from the same division collection as the picker, so the grid can only name
                // divisions this user belongs to. Any other ID shows blank text.
                corpLookup = corpDivs.ToDictionary(
                    c => c.ID,
                    c => c.Name?.Trim()
                );

                subs.LoadDevExpressDropDownProperties(
                    cboDropDownList,
                    allLists,
                    new[] { new LookUpColumnInfo("Name") },
                    "ID",
                    "Name",
                    0);

                cboCorpDiv.EditValue = Globals.LoggedInUser.DefaultDivision;
                // Selecting index 0 fires cboModule_SelectedIndexChanged, which fills the Level
                // choices for that module.
                cboModule.SelectedIndex = 0; //InstallationDetails
                chkActive.Checked = true;
                // Setting this fires chkHasToolTip_CheckedChanged, which shows the tool tip title
                // and text editors.
                chkHasToolTip.Checked = true;

                chkIsSystemDefault.Enabled = TestDB;
                cboModule.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while loading existing custom fields:\n\n" + ex.Message);
            }

            finally
            {
                viewConfiguredInstallFields.LoadingPanelVisible = false;
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Rebuilds the Level choices for the chosen module. A module with no case here leaves
        /// Level empty, and because Level is required, Save would then fail validation.
        /// </summary>
        private void cboModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboLevel.Properties.Items.Clear();
            switch (cboModule.Text)
            {
                case "InstallationDetails":
                    cboLevel.Properties.Items.AddRange(new string[] { "Company", "Project" });
                    break;

            }
        }

        /// <summary>
        /// Shows only the editors that apply to the chosen type and keeps requiredFields in step
        /// with them. The Contains checks stop an editor from being added twice. List.Remove
        /// returns false when the item is absent, so the bare Remove calls are harmless. The empty
        /// entry in the type list matches no case, so visibility and the list stay as they were.
        /// </summary>
        private void cboFieldType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboFieldType.Text)
            {
                case "Decimal":
                    layoutItemMinValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutItemMaxValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutItemTextMaxLength.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemDecimalPrecision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutItemDropDownList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    // Decimal bounds accept fractions. WholeNumber switches these editors back to
                    // integer input.
                    txtMinValue.Properties.IsFloatValue = true;
                    txtMaxValue.Properties.IsFloatValue = true;
                    if (!requiredFields.Contains(txtDecimalPrecision)) requiredFields.Add(txtDecimalPrecision);
                    if (requiredFields.Contains(txtMaxLength)) requiredFields.Remove(txtMaxLength);
                    requiredFields.Remove(cboDropDownList);
                    break;

                case "WholeNumber":
                    layoutItemMinValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutItemMaxValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutItemTextMaxLength.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemDecimalPrecision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemDropDownList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    txtMinValue.Properties.IsFloatValue = false;
                    txtMaxValue.Properties.IsFloatValue = false;
                    if (requiredFields.Contains(txtDecimalPrecision)) requiredFields.Remove(txtDecimalPrecision);
                    if (requiredFields.Contains(txtMaxLength)) requiredFields.Remove(txtMaxLength);
                    requiredFields.Remove(cboDropDownList);
                    break;

                case "Text":
                    layoutItemMinValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemMaxValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemTextMaxLength.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutItemDecimalPrecision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemDropDownList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    if (!requiredFields.Contains(txtMaxLength)) requiredFields.Add(txtMaxLength);
                    if (requiredFields.Contains(txtDecimalPrecision)) requiredFields.Remove(txtDecimalPrecision);
                    requiredFields.Remove(cboDropDownList);
                    break;

                case "Bool":
                    layoutItemMinValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemMaxValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemTextMaxLength.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemDecimalPrecision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemDropDownList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    if (requiredFields.Contains(txtMaxLength)) requiredFields.Remove(txtMaxLength);
                    if (requiredFields.Contains(txtDecimalPrecision)) requiredFields.Remove(txtDecimalPrecision);
                    requiredFields.Remove(cboDropDownList);
                    break;

                case "Dropdown":
                    layoutItemMinValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemMaxValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemTextMaxLength.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemDecimalPrecision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemDropDownList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    if (requiredFields.Contains(txtDecimalPrecision)) requiredFields.Remove(txtDecimalPrecision);
                    if (requiredFields.Contains(txtMaxLength)) requiredFields.Remove(txtMaxLength);
                    if (!requiredFields.Contains(cboDropDownList)) requiredFields.Add(cboDropDownList);
                    break;

                case "Date":
                    layoutItemMinValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemMaxValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemTextMaxLength.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemDecimalPrecision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutItemDropDownList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    if (requiredFields.Contains(txtDecimalPrecision)) requiredFields.Remove(txtDecimalPrecision);
                    if (requiredFields.Contains(txtMaxLength)) requiredFields.Remove(txtMaxLength);
                    if (requiredFields.Contains(cboDropDownList)) requiredFields.Remove(cboDropDownList);
                    break;
            }

            // Must run after the list changes, so asterisks match the new type. Otherwise
            // ValidateControls would skip the newly required editor.
            ApplyRequiredFields();
        }

        /// <summary>
        /// Tool tip title and text are shown only while the box is checked. They are never added to
        /// requiredFields, so they can be saved empty.
        /// </summary>
        private void chkHasToolTip_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHasToolTip.Checked)
            {
                layoutItemToolTipText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutItemToolTipTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutItemToolTipText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutItemToolTipTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Proposes the next sort position within the chosen level. For example, with three
        /// existing fields whose EntityLevel is "Project", choosing Project sets 4. Fields from
        /// every module and division are counted.
        /// </summary>
        private void cboLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSortOrder.EditValue = allCustomFields.Where(c => c.EntityLevel == cboLevel.Text).Count() + 1;
        }

        /// <summary>
        /// Builds the database field name from the label until the user types in the field name box
        /// directly. After that, IsModified is true and the name is left alone.
        /// </summary>
        private void txtFieldLabel_EditValueChanged(object sender, EventArgs e)
        {
            if (txtFieldName.IsModified) return;

            string label = txtFieldLabel.Text;

            // Blank labels fall through to the regex, which also yields an empty string. Either
            // way the field name ends up empty.
            if (string.IsNullOrWhiteSpace(label))
                txtFieldName.EditValue = string.Empty;

            // Strips everything but ASCII letters and digits, so "Install Date (Est.)" becomes
            // "InstallDateEst". This matches the field name editor's mask.
            string cleaned = Regex.Replace(label, @"[^a-zA-Z0-9]", "");

            // Truncation keeps the generated name within the editor's 100-character MaxLength.
            if (cleaned.Length > 100)
                cleaned = cleaned.Substring(0, 100);

            txtFieldName.EditValue = cleaned;
        }

        private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Validates, rejects a type change on a field that already has answers, and builds a new
        /// detail object from the form. It then updates or inserts that object and swaps it into
        /// the grid list. The return inside the try still runs finally, so the button is re-enabled
        /// after the type-change refusal.
        /// </summary>
        private async void btnSaveField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only editors whose captions carry the asterisk are validated, so this depends on
            // ApplyRequiredFields having run for the current requiredFields.
            ValidateControls(requiredFields, layoutControlInstallConfigMain);
            if (dxValidationProvider1.GetInvalidControls().Count > 0) return;

            btnSaveField.Enabled = false;
            viewConfiguredInstallFields.LoadingPanelVisible = true;

            try
            {
                // The answer check runs only when an existing saved record would change type. A
                // new field, or one keeping its type, skips the database round trip.
                if (CurrentCustomField != null && CurrentCustomField.ID >0 && 
                    CurrentCustomField.FieldType != cboFieldType.Text)
                {
                    using (EMDataContext context = new EMDataContext())
                    {
                        EMCustomFieldRepository customRepo = new EMCustomFieldRepository(context);

                        //If there are answers for this question, don't let them change this part.
                        if (await customRepo.CheckIfDetailHasItemsAsync(CurrentCustomField.ID))
                        {
                            XtraMessageBox.Show("You may not edit the Field Type of an existing field when it already has values entered.\n\nThis is to ensure legacy data remains in tact.");
                            return;
                        }
                    }
                }


                // A new object is always built, even for an update, so unsaved form values never
                // touch the object the grid is showing.
                EMCustomFieldDetail newField = new EMCustomFieldDetail
                {

                    Module = cboModule.Text,
                    FieldName = txtFieldName.Text,
                    FieldLabel = txtFieldLabel.Text,
                    EntityLevel = cboLevel.Text,
                    FieldType = cboFieldType.Text,
                    CorporateDivisionID = (cboCorpDiv.EditValue as EMCorporateDivision).ID,
                    IsRequired = chkRequired.Checked,
                    IsActive = chkActive.Checked,
                    IsSystemField = chkIsSystemDefault.Checked,
                    HasToolTip = chkHasToolTip.Checked,
                    ToolTipTitle = txtToolTipTitle.Text,
                    ToolTipText = txtToopTipText.Text,
                    GroupName = txtGroupName.Text,
                    SortOrder = txtSortOrder.EditValue == null ? 0 : (int)txtSortOrder.Value

                };

                // Only the properties for the chosen type are filled; the others keep the defaults
                // from the new object. Decimal reads the bounds as decimals, while WholeNumber
                // casts them to int, dropping any fractional part.
                switch (cboFieldType.Text)
                {
                    case "Decimal":
                        newField.DecimalMaxValue = txtMaxValue.Value;
                        newField.DecimalMinValue = txtMinValue.Value;
                        newField.DecimalPrecision = (int) txtDecimalPrecision.Value;
                        break;

                    case "WholeNumber":
                        newField.IntMaxValue = (int)txtMaxValue.Value;
                        newField.IntMinValue = (int)txtMinValue.Value;
                        break;

                    case "Dropdown":
                        newField.CustomListID = (cboDropDownList.EditValue as EMDropDownList).ID;
                        break;

                    case "Text":
                        newField.TextMaxLength = (int)txtMaxLength.Value;
                        break;

                }

                // Update path, keyed only on whether a record is currently selected.
                if (CurrentCustomField != null)
                {
                    //Update
                    newField.ID = CurrentCustomField.ID;
                    newField.ModifyUserID = Globals.LoggedInUser.ID;
                    newField.ModifyDate = DateTime.UtcNow;
                    using (EMDataContext context = new EMDataContext())
                    {
                        EMCustomFieldRepository customRepo = new EMCustomFieldRepository(context);

                        await customRepo.UpdateCustomDetailAsync(newField);
                    }

                    // The old object is replaced in the list instead of being edited in place.
                    // Create fields are copied over first so the grid keeps showing the original
                    // author and date. The replacement is added at the end, and the grid's sorting
                    // and grouping place it again.
                    allCustomFields.Remove(CurrentCustomField);

                    newField.CreateDate = CurrentCustomField.CreateDate;
                    newField.CreateUserID = CurrentCustomField.CreateUserID;
                    CurrentCustomField = newField;
                    allCustomFields.Add(CurrentCustomField);
                }

                else
                {
                    //New
                    newField.CreateDate = DateTime.UtcNow;
                    newField.CreateUserID = Globals.LoggedInUser.ID;

                    using (EMDataContext context = new EMDataContext())
                    {
                        EMCustomFieldRepository customRepo = new EMCustomFieldRepository(context);

                        await customRepo.AddCustomDetailAsync(newField);
                    }

                    allCustomFields.Add(newField);
                }

                viewConfiguredInstallFields.RefreshData();
                // Clearing sets CurrentCustomField to null, so the next Save creates a new field.
                ClearFields();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while saving the current custom field detail:\n\n" + ex.Message);
            }
            finally
            {
                btnSaveField.Enabled = true;
                viewConfiguredInstallFields.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Deletes the selected record after a Yes/No warning. Any answer other than Yes leaves
        /// everything unchanged.
        /// </summary>
        private async void btnDeleteField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentCustomField == null)
            {
                XtraMessageBox.Show("No Custom Field is currently selected.",
                    "Invalid Selection",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            if (XtraMessageBox.Show($"Are you sure you would like to delete the Custom Field Configuration with Field Name " +
                $"{CurrentCustomField.FieldName}?\n\n" +
                $"This will also delete any historical values for this field.",
                "Confirm Delete",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) != DialogResult.Yes) return;

            btnDeleteField.Enabled = false;
            viewConfiguredInstallFields.LoadingPanelVisible = true;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMCustomFieldRepository customRepo = new EMCustomFieldRepository(context);

                    await customRepo.DeleteCustomDetailAsync(CurrentCustomField.ID);
                }

                // Removed from the grid list only after the repository call returns. If the delete
                // throws, the row stays visible and the error is shown.
                allCustomFields.Remove(CurrentCustomField);
                ClearFields();

                viewConfiguredInstallFields.RefreshData();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occured while trying to delete the current custom field:\n\n" +
                    $"{ex.Message}\n{ex.InnerException}",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                btnDeleteField.Enabled = true;
                viewConfiguredInstallFields.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Opens the help article in the default browser.
        /// </summary>
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start(@"https://helpcenter.example/wiki/x/BICcrg");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the form to new-field mode. It drops the current record, restores the designer
        /// defaults (max length 100, precision 2, active on, tool tip off), hides the numeric and
        /// dropdown editors, and re-enables editors that SetCurrentFields may have locked.
        /// </summary>
        private void ClearFields()
        {
            CurrentCustomField = null;
            // The module selection is not reset here, so the Level choices from the last module
            // remain.
            cboCorpDiv.EditValue = Globals.LoggedInUser.DefaultDivision;
            txtFieldName.Text = null;
            txtFieldLabel.Text = null;
            cboLevel.EditValue = null;
            cboFieldType.EditValue = null;
            cboDropDownList.EditValue = null;
            txtMaxLength.EditValue = 100;
            txtDecimalPrecision.EditValue = 2;
            chkActive.Checked = true;
            chkRequired.Checked = false;
            chkIsSystemDefault.Checked = false;
            chkHasToolTip.Checked = false;
            txtToolTipTitle.Text = string.Empty;
            txtToopTipText.Text = string.Empty;
            txtMinValue.EditValue = 0;
            txtMaxValue.EditValue = 0;
            txtGroupName.Text = string.Empty;
            txtSortOrder.EditValue = 0;

            layoutItemMaxValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemMinValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemDecimalPrecision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemDropDownList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            btnDeleteField.Enabled = false;

            cboCorpDiv.Enabled = true;
            cboModule.Enabled = true;
            txtFieldName.Enabled = true;
            txtFieldLabel.Enabled = true;
            cboLevel.Enabled = true;
            cboFieldType.Enabled = true;
            cboDropDownList.Enabled = true;
            txtMaxLength.Enabled = true;
            txtDecimalPrecision.Enabled = true;
            chkHasToolTip.Enabled = true;
            txtToolTipTitle.Enabled = true;
            txtToopTipText.Enabled = true;
        }

        /// <summary>
        /// Copies CurrentCustomField into the form. It must only be called after CurrentCustomField
        /// is set and non-null.
        /// </summary>
        private void SetCurrentFields()
        {
            var fieldType = CurrentCustomField.FieldType;

            // The division object is looked up among the user's own divisions. If the record
            // belongs to another division, FirstOrDefault gives null and the picker is left empty.
            cboCorpDiv.EditValue = 
                Globals.LoggedInUser.CorporateDivisions.Where(c => c.ID == CurrentCustomField.CorporateDivisionID).FirstOrDefault();
            cboModule.EditValue = CurrentCustomField.Module;
            txtFieldName.Text = CurrentCustomField.FieldName;
            txtFieldLabel.Text = CurrentCustomField.FieldLabel; 
            cboLevel.EditValue = CurrentCustomField.EntityLevel;
            cboFieldType.EditValue = fieldType;
            cboDropDownList.EditValue = allLists.FirstOrDefault(d => d.ID == CurrentCustomField.CustomListID);
            // Missing values fall back to 0 for max length and 2 for precision.
            txtMaxLength.EditValue = CurrentCustomField.TextMaxLength ?? 0;
            txtDecimalPrecision.EditValue = CurrentCustomField.DecimalPrecision ?? 2;
            chkActive.Checked = CurrentCustomField.IsActive;
            chkIsSystemDefault.Checked = CurrentCustomField.IsSystemField;
            chkHasToolTip.Checked = CurrentCustomField.HasToolTip;
            txtToolTipTitle.Text = CurrentCustomField.ToolTipTitle;
            txtToopTipText.Text = CurrentCustomField.ToolTipText;
            txtGroupName.Text = CurrentCustomField.GroupName;
            txtSortOrder.EditValue = CurrentCustomField.SortOrder;
            chkRequired.Checked = CurrentCustomField.IsRequired;
            // One pair of editors serves both numeric types. The decimal columns are read for
            // Decimal fields and the int columns for all others, with 0 when the value is null.
            txtMinValue.EditValue = fieldType == "Decimal" ? CurrentCustomField.DecimalMinValue ?? 0 : CurrentCustomField.IntMinValue ?? 0;
            txtMaxValue.EditValue = fieldType == "Decimal" ? CurrentCustomField.DecimalMaxValue ?? 0 : CurrentCustomField.IntMaxValue ?? 0;

            btnDeleteField.Enabled = true;

            // Locked only when the record is a system field and the connection is not the test
            // catalog. Editors not listed below, such as Active, Required, group name and sort
            // order, stay editable either way.
            bool canEdit = !(CurrentCustomField.IsSystemField && !TestDB);

            cboCorpDiv.Enabled = canEdit;
            cboModule.Enabled = canEdit;

            txtFieldName.Enabled = canEdit;
            txtFieldLabel.Enabled = canEdit;
            cboLevel.Enabled = canEdit;

            cboFieldType.Enabled = canEdit;
            cboDropDownList.Enabled = canEdit;
            txtMaxLength.Enabled = canEdit;
            txtDecimalPrecision.Enabled = canEdit;

            chkHasToolTip.Enabled = canEdit;
            txtToolTipTitle.Enabled = canEdit;
            txtToopTipText.Enabled = canEdit;

        }

        #endregion

        #region Repository

        /// <summary>
        /// Only a double-click on a data row loads a record. The view groups by module and level,
        /// and group rows have negative handles, so the RowHandle check skips them.
        /// </summary>
        private void viewConfiguredInstallFields_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2
                && e.RowHandle > -1)
            {
                // If the row cannot be read as a detail, the form is cleared instead of keeping
                // stale values.
                CurrentCustomField = viewConfiguredInstallFields.GetRow(e.RowHandle) as EMCustomFieldDetail;
                if (CurrentCustomField == null)
                {
                    ClearFields();
                    return;
                }

                SetCurrentFields();
            }
        }

        /// <summary>
        /// Changes only the displayed text; the underlying values in the grid data stay as they
        /// are.
        /// </summary>
        private void viewConfiguredInstallFields_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            
            if (e.Column.FieldName == "CreateUserID" || e.Column.FieldName == "ModifyUserID")
            {
                // An unknown or zero user ID finds no name and shows blank.
                userLookup.TryGetValue(Convert.ToInt32(e.Value), out string name);

                e.DisplayText = !string.IsNullOrEmpty(name) ? name : "";
            }
            else if (e.Column.FieldName == "CorporateDivisionID")
            {
                corpLookup.TryGetValue((int) e.Value, out string div);
                e.DisplayText = div;
            }
            else if (e.Column.ColumnType == typeof(DateTime))
            {
                // Stored UTC values are shown as local short dates. Every DateTime column goes
                // through here.
                e.DisplayText = ((DateTime)e.Value).ToLocalTime().ToShortDateString();
            }
            else if (e.Column.FieldName == "CustomListID" &&e.Value != null)
            {
               // Shows the list's trimmed name, or blank when no list matches the ID.
               e.DisplayText = allLists.Where(a => a.ID == (int)e.Value).FirstOrDefault()?.Name?.Trim();
            }
        }

        /// <summary>
        /// Runs after an inline edit of label, group name, sort order, required or active, the only
        /// columns with editing enabled. It sends the whole row to the repository in a new context.
        /// </summary>
        private async void viewConfiguredInstallFields_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Get the row object
            var row = viewConfiguredInstallFields.GetRow(e.RowHandle) as EMCustomFieldDetail;
            // The row is null when the handle does not point at a data row, and then nothing is
            // sent.
            if (row == null) return;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMCustomFieldRepository customRepo = new EMCustomFieldRepository(context);
                    customRepo.UpdateFieldDetailFromGridAsync(row);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occured while saving changes.\n\n{ex.Message}\n{ex.InnerException}");
            }

        }


        #endregion

        #region Layout

        /// <summary>
        /// Validates controls which are using a Dev Express LayoutControlItem label
        /// </summary>
        /// <param name="controlList"></param>
        /// <param name="layoutControl"></param>
        private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            // Validates each listed editor whose layout caption carries the required asterisk.
            // Editors that are not hosted in the layout control, or not marked, are skipped.
            foreach (var c in controlList)
            {
                LayoutControlItem layoutItem = layoutControl.GetItemByControl(c);

                if (layoutItem != null)
                {
                    if (layoutItem.Text.Contains("*"))
                    {
                        dxValidationProvider1.Validate(c);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the red asterisks so that exactly the editors in requiredFields are marked. It
        /// first strips every existing marker, then adds one to each required editor's caption.
        /// Required items are also kept from being hidden through layout customization.
        /// </summary>
        public void ApplyRequiredFields()
        {
            if (layoutControlInstallConfigMain != null)
            {
                // Iterate over all LayoutControlItems in the main LayoutControl
                foreach (var item in layoutControlInstallConfigMain.Items.ToList())
                {
                    // Any caption containing "*" is treated as carrying the marker.
                    if (item.Text.Contains("*"))
                    {
                        // 21 is the length of " <color=red>*</color>", so "Type
                        // <color=red>*</color>" (25 characters) is cut back to "Type".
                        var newText = item.Text.Substring(0, item.Text.Length - 21);
                        item.Text = newText;
                        item.AllowHide = true;
                    }
                }

                //If there's a required field list, add red asterisk
                foreach (var control in requiredFields)
                {
                    var layoutItem = layoutControlInstallConfigMain.GetItemByControl(control);

                    if (layoutItem != null)
                    {
                        // HTML captions must be allowed, or the color tag would show as literal
                        // text.
                        layoutItem.AllowHtmlStringInCaption = true;
                        layoutItem.AllowHide = false;

                        // The Contains check prevents a second marker on a caption that is already
                        // marked.
                        if (!layoutItem.Text.Contains("*"))
                            layoutItem.Text += " <color=red>*</color>";
                    }
                }

            }
        }
        #endregion

    }
}
