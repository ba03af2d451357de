/*
 * Lets a user pick one option code from all options of a set of owners, shows every owner carrying
 * that code in a checkbox grid, and writes one new field value onto the matching options of the
 * checked owners. The owners, the way to read their options and phase, and the save callback are
 * all passed in. The BOM constructor supplies EMPart lists and a repository save. Edits are made
 * in memory first and then saved; if the save throws, a snapshot puts the old values back. A code
 * requested before Load is kept and applied once the dropdown has its data.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System.Data;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mirevik.Project.Modules.BOM
{
    public class ctlBulkUpdatePartOptions : XtraUserControl
    {
        // Core dataset the dialog works with:
        //  - AllOwners   : the parts (or other owners) in scope
        //  - OptionsOf   : extracts an owner's option collection
        //  - PhaseOf     : returns the owner's phase label for the Phase column
        //  - SaveOptions : save callback (the BOM ctor passes SaveBOMOptions)
        private readonly IEnumerable<object> AllOwners;
        private readonly Func<object, IEnumerable<EMPartOption>> OptionsOf;
        private readonly Func<object, string> PhaseOf;
        /// <summary>
        /// Takes field name, trimmed value, the code before the edit, and the edited options; the
        /// generic constructor adapts a one-argument save to this shape.
        /// </summary>
        private Func<string, string, string, List<EMPartOption>, Task> SaveOptions;
        /// <summary>
        /// Holds a code requested through SelectOptionCode until the Load handler can apply it.
        /// </summary>
        private string CodeToSelect;

        /// <summary>
        /// Passes null as the save and then overwrites SaveOptions in the body. This overwrite is
        /// required, because the wrapper built by the generic constructor would call the null
        /// delegate.
        /// </summary>
        public ctlBulkUpdatePartOptions(BindingList<EMPart> parts) : this(
            parts,
            p => ((EMPart)p).PartOptions,
            p => PhaseName(((EMPart)p).Phase),
            null,
            true)
        {
            SaveOptions = SaveBOMOptions;
        }

        // Generic ctor: takes an arbitrary set of owners, a way to extract their options, and a save
        // callback. The BOM ctor funnels into this.
        public ctlBulkUpdatePartOptions(IEnumerable<object> owners,
            Func<object, IEnumerable<EMPartOption>> optionsOf,
            Func<object, string> phaseOf,
            Func<List<EMPartOption>, Task> save,
            bool showListPrice)
        {
            InitializeComponent();
            AllOwners = owners;
            OptionsOf = optionsOf;
            PhaseOf = phaseOf;
            // The adapter drops field, value and original code, so generic callers receive only
            // the edited options.
            SaveOptions = (f, v, c, opts) => save(opts);
            // When showListPrice is false, the List Price row is hidden and cannot be used.
            layoutItemListPrice.Visibility = showListPrice ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Before Load the dropdown has no DataSource, so the code is only stored. Afterwards
        /// EditValue becomes the first option instance whose code matches after trimming and
        /// ignoring case. If nothing matches it becomes null, and EditValueChanged then clears and
        /// disables the form.
        /// </summary>
        public void SelectOptionCode(string code)
        {
            CodeToSelect = code;

            if (cboOptionToEdit.Properties.DataSource != null)
            {
                cboOptionToEdit.EditValue = AllOwners.SelectMany(OptionsOf).FirstOrDefault(o => SameCode(o.Code, code));
            }
        }

        private void ctlBulkUpdatePartOptions_Load(object sender, EventArgs e)
        {
            // The form is disabled before the dropdown is filled, so the editors start empty and
            // locked until an option is chosen.
            EnableDisableForm(false, null);
            LoadPartOptionsDropDown();

            if (CodeToSelect != null) SelectOptionCode(CodeToSelect);
        }

        private void LoadPartOptionsDropDown()
        {
            // There is no deduplication, so three parts that each carry option "A" add three
            // entries to this list.
            List<EMPartOption> options = AllOwners.SelectMany(OptionsOf).ToList();

            LookUpColumnInfo[] columns = new LookUpColumnInfo[] {
                new LookUpColumnInfo("Code"),
                new LookUpColumnInfo("Description"),
                new LookUpColumnInfo("GroupDescription") };

            subs.LoadDevExpressDropDown(cboOptionToEdit, options, columns, "", "Code");
        }

        private void cboOptionToEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (cboOptionToEdit.EditValue != null)
            {
                // A non-null value that is not an EMPartOption leaves the grid and the editors as
                // they are.
                if (!(cboOptionToEdit.EditValue is EMPartOption opt)) return;
                // Lists every owner that has any option with the same code, not only the owner of
                // the chosen instance.
                gridUpdateBulkPartOptions.DataSource = AllOwners.Where(a => OptionsOf(a).Any(p => SameCode(p.Code, opt.Code))).ToList();

                EnableDisableForm(true, opt);
            }
            else
            {
                gridUpdateBulkPartOptions.DataSource = null;

                EnableDisableForm(false, null);
            }
        }

        /// <summary>
        /// A null opt clears the text editors, sets Priority and List Price to 0, and unchecks
        /// Error.
        /// </summary>
        private void EnableDisableForm(bool enable, EMPartOption opt)
        {
            gridUpdateBulkPartOptions.Enabled = enable;
            txtNumber.Enabled = enable;
            txtDescription.Enabled = enable;
            txtOptionGroup.Enabled = enable;
            txtPriority.Enabled = enable;
            txtListPrice.Enabled = enable;
            chkError.Enabled = enable;
            btnReplaceError.Enabled = enable;

            txtNumber.Text = opt?.Code;
            txtDescription.Text = opt?.Description;
            txtOptionGroup.Text = opt?.GroupDescription;
            txtPriority.EditValue = opt != null ? opt.Sequence : 0;
            txtListPrice.EditValue = opt != null ? opt.CustomPrice : 0;
            chkError.Checked = opt?.Error ?? false;
        }

        private async void txtNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await UpdatePartOptions("Code", txtNumber.Text);
        }
        private async void txtDescription_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await UpdatePartOptions("Description", txtDescription.Text);
        }
        private async void txtOptionGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await UpdatePartOptions("Group", txtOptionGroup.Text);
        }
        private async void txtPriority_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await UpdatePartOptions("Priority", txtPriority.Text);
        }
        private async void txtListPrice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await UpdatePartOptions("ListPrice", txtListPrice.Text);
        }
        private async void btnReplaceError_Click(object sender, EventArgs e)
        {
            // The bool travels as "True" or "False", and Convert.ToBoolean parses it back in
            // UpdatePartOptions.
            await UpdatePartOptions("Error", chkError.Checked.ToString());
        }

        private async Task UpdatePartOptions(string field, string text)
        {
            // Nothing happens until an option is chosen and at least one grid row is checked.
            if (cboOptionToEdit.EditValue == null) return;

            if (viewPartsWithPartOption.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one part to apply the changes to.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The value is trimmed; null text stays null and is written as null for the text
            // fields.
            string val = text?.Trim();

            // Only the numeric fields are validated. Priority must fit a short, so "40000" is
            // rejected, and List Price must parse as a decimal.
            if ((field == "Priority" && !short.TryParse(val, out _)) || (field == "ListPrice" && !decimal.TryParse(val, out _)))
            {
                XtraMessageBox.Show($"Please enter a valid number for {(field == "Priority" ? "Priority" : "List Price")}.",
                    "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            EMPartOption curOpt = cboOptionToEdit.EditValue as EMPartOption;
            // The old code is captured before any change, so matching and the save still find the
            // rows after a Code rename.
            string originalCode = curOpt.Code;

            // Turns checked row handles into owner objects and skips handles that return no row.
            List<object> owners = viewPartsWithPartOption.GetSelectedRows()
                .Select(r => viewPartsWithPartOption.GetRow(r)).Where(p => p != null).ToList();

            // Only options on checked owners are touched. An owner with two options of the same
            // code contributes both.
            List<EMPartOption> options = owners.SelectMany(OptionsOf)
                .Where(o => SameCode(o.Code, originalCode)).ToList();

            //in case the database throws an error, fall back to the old values
            var snapshot = options.Select(o => (o, o.Code, o.Description, o.GroupDescription, o.Sequence, o.CustomPrice, o.Error)).ToList();

            // Values are changed in place before saving, so the save receives the new values.
            // "Group" maps to GroupDescription, "Priority" to Sequence and "ListPrice" to
            // CustomPrice.
            foreach (EMPartOption opt in options)
                switch (field)
                {
                    case "Code": opt.Code = val; break;
                    case "Description": opt.Description = val; break;
                    case "Group": opt.GroupDescription = val; break;
                    case "Priority": opt.Sequence = Convert.ToInt16(val); break;
                    case "ListPrice": opt.CustomPrice = Convert.ToDecimal(val); break;
                    case "Error": opt.Error = Convert.ToBoolean(val); break;
                }

            try
            {
                // The BOM save also gets the field, value and original code; generic saves get
                // only the options.
                await SaveOptions(field, val, originalCode, options);
            }
            catch (Exception ex)
            {
                // Restores every field of each option from the snapshot taken before the edit, not
                // just the edited field.
                foreach (var s in snapshot)
                {
                    s.o.Code = s.Code; s.o.Description = s.Description; s.o.GroupDescription = s.GroupDescription;
                    s.o.Sequence = s.Sequence; s.o.CustomPrice = s.CustomPrice; s.o.Error = s.Error;
                }

                XtraMessageBox.Show($"The options could not be saved.\n\n{ex.Message}", "Save Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Counts checked owners, not options: three checked parts show "3 Parts Updated" even
            // if one part had two matching options.
            labelSave.Text = $"{owners.Count} Parts Updated";
            saveFlyoutPanel.ShowPopup();
            // The popup stays up for two seconds while the UI stays responsive; the dropdown
            // reload waits until it is hidden.
            await Task.Delay(2000);
            saveFlyoutPanel.HidePopup();

            // Rebuilds the dropdown from the now-edited options, so a renamed code shows under its
            // new value.
            LoadPartOptionsDropDown();
        }

        // BOM save: passes the distinct BOMItemIDs of the changed options to EMPartRepository.BulkUpdatePartOptions.
        private static async Task SaveBOMOptions(string field, string value, string originalCode, List<EMPartOption> options)
        {
            // Opens a fresh context for each save and disposes it once the repository call
            // finishes or throws.
            using (EMDataContext context = new EMDataContext())
            {
                EMPartRepository partRepo = new EMPartRepository(context);
                // The HashSet collapses duplicate BOMItemIDs, so two edited options with the same
                // ID send that ID once.
                await partRepo.BulkUpdatePartOptions(new HashSet<int>(options.Select(o => o.BOMItemID)), field, value, originalCode);
            }
        }

        /// <summary>
        /// Trims both sides and ignores case, so " ab " equals "AB". Two nulls are equal, but null
        /// and "" are not.
        /// </summary>
        private static bool SameCode(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

        // Sortable prefix + name (e.g. "4) Four").
        private static string PhaseName(EMPhase phase) => phase == null ? string.Empty :
            (!string.IsNullOrEmpty(phase.PhaseSort) ? $"{phase.PhaseSort}) {phase.Name.Trim()}" : phase.Name);

        // Populates "Phase" from whatever owner PhaseOf gives us.
        private void viewPartsWithPartOption_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // colPhase is unbound; write-back requests, other columns and null rows are ignored.
            if (e.IsSetData || e.Column.FieldName != colPhase.FieldName || e.Row == null) return;
            e.Value = PhaseOf(e.Row) ?? string.Empty;
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlBulkPartOptions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit txtOptionGroup;
        private DevExpress.XtraEditors.ComboBoxEdit txtDescription;
        private DevExpress.XtraEditors.ComboBoxEdit txtNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOptionNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOptionDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOptionGroup;
        private DevExpress.XtraEditors.ComboBoxEdit txtListPrice;
        private DevExpress.XtraEditors.ComboBoxEdit txtPriority;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPriority;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemListPrice;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateBulkPartOptions;
        private DevExpress.XtraGrid.GridControl gridUpdateBulkPartOptions;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPartsWithPartOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParts;
        private DevExpress.XtraEditors.LookUpEdit cboOptionToEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOptionToEdit;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl labelSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPhase;
        private DevExpress.XtraEditors.CheckEdit chkError;
        private DevExpress.XtraEditors.SimpleButton btnReplaceError;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemError;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReplaceError;

        /// <summary>
        /// Disposes the designer component container when present, then the base control.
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
        /// Builds the layout. The parts grid is read-only with checkbox multi-select. Each text
        /// field's "Replace Selected" button and the Error button are wired to their handlers, the
        /// Phase column is an unbound string, and Load is hooked up.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            layoutControlBulkPartOptions = new DevExpress.XtraLayout.LayoutControl();
            gridTemplateBulkPartOptions = new mirevik.Grid_Template.GridTemplateControl();
            gridUpdateBulkPartOptions = new DevExpress.XtraGrid.GridControl();
            viewPartsWithPartOption = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            cboOptionToEdit = new DevExpress.XtraEditors.LookUpEdit();
            txtListPrice = new DevExpress.XtraEditors.ComboBoxEdit();
            txtPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            txtOptionGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            txtDescription = new DevExpress.XtraEditors.ComboBoxEdit();
            txtNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            chkError = new DevExpress.XtraEditors.CheckEdit();
            btnReplaceError = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemOptionNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemOptionDescription = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemOptionGroup = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPriority = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemListPrice = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemParts = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemOptionToEdit = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemError = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemReplaceError = new DevExpress.XtraLayout.LayoutControlItem();
            saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            labelSave = new DevExpress.XtraEditors.LabelControl();
            layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlBulkPartOptions).BeginInit();
            layoutControlBulkPartOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateBulkPartOptions.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateBulkPartOptions.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateBulkPartOptions.SplitContainer.Panel2).BeginInit();
            gridTemplateBulkPartOptions.SplitContainer.Panel2.SuspendLayout();
            gridTemplateBulkPartOptions.SplitContainer.SuspendLayout();
            gridTemplateBulkPartOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridUpdateBulkPartOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewPartsWithPartOption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboOptionToEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtListPrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPriority.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOptionGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkError.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPriority).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemListPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionToEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemError).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReplaceError).BeginInit();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).BeginInit();
            saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).BeginInit();
            saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).BeginInit();
            layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveLabel).BeginInit();
            SuspendLayout();
            // 
            // layoutControlBulkPartOptions
            // 
            layoutControlBulkPartOptions.Controls.Add(gridTemplateBulkPartOptions);
            layoutControlBulkPartOptions.Controls.Add(cboOptionToEdit);
            layoutControlBulkPartOptions.Controls.Add(txtListPrice);
            layoutControlBulkPartOptions.Controls.Add(txtPriority);
            layoutControlBulkPartOptions.Controls.Add(txtOptionGroup);
            layoutControlBulkPartOptions.Controls.Add(txtDescription);
            layoutControlBulkPartOptions.Controls.Add(txtNumber);
            layoutControlBulkPartOptions.Controls.Add(chkError);
            layoutControlBulkPartOptions.Controls.Add(btnReplaceError);
            layoutControlBulkPartOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlBulkPartOptions.Location = new System.Drawing.Point(0, 0);
            layoutControlBulkPartOptions.Name = "layoutControlBulkPartOptions";
            layoutControlBulkPartOptions.Root = Root;
            layoutControlBulkPartOptions.Size = new System.Drawing.Size(1270, 838);
            layoutControlBulkPartOptions.TabIndex = 0;
            layoutControlBulkPartOptions.Text = "layoutControlBulkPartOptions";
            // 
            // gridTemplateBulkPartOptions
            // 
            gridTemplateBulkPartOptions.Location = new System.Drawing.Point(16, 54);
            gridTemplateBulkPartOptions.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateBulkPartOptions.Name = "gridTemplateBulkPartOptions";
            gridTemplateBulkPartOptions.Size = new System.Drawing.Size(1238, 530);
            // 
            // gridTemplateBulkPartOptions.SplitContainer
            // 
            gridTemplateBulkPartOptions.SplitContainer.Collapsed = true;
            gridTemplateBulkPartOptions.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateBulkPartOptions.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateBulkPartOptions.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateBulkPartOptions.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateBulkPartOptions.SplitContainer.Name = "SplitContainer";
            gridTemplateBulkPartOptions.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateBulkPartOptions.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateBulkPartOptions.SplitContainer.Panel2.Controls.Add(gridUpdateBulkPartOptions);
            gridTemplateBulkPartOptions.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateBulkPartOptions.SplitContainer.Size = new System.Drawing.Size(1238, 530);
            gridTemplateBulkPartOptions.SplitContainer.SplitterPosition = 378;
            gridTemplateBulkPartOptions.SplitContainer.TabIndex = 1;
            gridTemplateBulkPartOptions.TabIndex = 9;
            // 
            // gridUpdateBulkPartOptions
            // 
            gridUpdateBulkPartOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            gridUpdateBulkPartOptions.Location = new System.Drawing.Point(0, 0);
            gridUpdateBulkPartOptions.MainView = viewPartsWithPartOption;
            gridUpdateBulkPartOptions.Name = "gridUpdateBulkPartOptions";
            gridUpdateBulkPartOptions.Size = new System.Drawing.Size(1220, 530);
            gridUpdateBulkPartOptions.TabIndex = 0;
            gridUpdateBulkPartOptions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            viewPartsWithPartOption});
            // 
            // viewPartsWithPartOption
            // 
            viewPartsWithPartOption.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colPartNumber,
            colDescription,
            colPhase});
            viewPartsWithPartOption.GridControl = gridUpdateBulkPartOptions;
            viewPartsWithPartOption.Name = "viewPartsWithPartOption";
            viewPartsWithPartOption.OptionsBehavior.Editable = false;
            viewPartsWithPartOption.OptionsSelection.MultiSelect = true;
            viewPartsWithPartOption.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewPartsWithPartOption.OptionsView.ShowGroupPanel = false;
            viewPartsWithPartOption.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(viewPartsWithPartOption_CustomUnboundColumnData);
            // 
            // colPartNumber
            // 
            colPartNumber.Caption = "Part Number";
            colPartNumber.FieldName = "PartNumber";
            colPartNumber.MinWidth = 30;
            colPartNumber.Name = "colPartNumber";
            colPartNumber.Visible = true;
            colPartNumber.VisibleIndex = 1;
            colPartNumber.Width = 112;
            // 
            // colDescription
            // 
            colDescription.Caption = "Description";
            colDescription.FieldName = "Description";
            colDescription.MinWidth = 30;
            colDescription.Name = "colDescription";
            colDescription.Visible = true;
            colDescription.VisibleIndex = 2;
            colDescription.Width = 112;
            // 
            // colPhase
            // 
            colPhase.Caption = "Phase";
            colPhase.FieldName = "colPhase";
            colPhase.MinWidth = 30;
            colPhase.Name = "colPhase";
            colPhase.UnboundDataType = typeof(string);
            colPhase.Visible = true;
            colPhase.VisibleIndex = 3;
            colPhase.Width = 112;
            // 
            // cboOptionToEdit
            // 
            cboOptionToEdit.Location = new System.Drawing.Point(16, 16);
            cboOptionToEdit.Name = "cboOptionToEdit";
            cboOptionToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboOptionToEdit.Properties.NullText = "[Select an Option to Bulk Edit]";
            cboOptionToEdit.Size = new System.Drawing.Size(1238, 32);
            cboOptionToEdit.StyleController = layoutControlBulkPartOptions;
            cboOptionToEdit.TabIndex = 10;
            cboOptionToEdit.EditValueChanged += new System.EventHandler(cboOptionToEdit_EditValueChanged);
            // 
            // txtListPrice
            // 
            txtListPrice.Location = new System.Drawing.Point(113, 752);
            txtListPrice.Name = "txtListPrice";
            txtListPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Replace Selected", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtListPrice.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            txtListPrice.Size = new System.Drawing.Size(1141, 32);
            txtListPrice.StyleController = layoutControlBulkPartOptions;
            txtListPrice.TabIndex = 8;
            txtListPrice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtListPrice_ButtonClick);
            // 
            // txtPriority
            // 
            txtPriority.Location = new System.Drawing.Point(113, 714);
            txtPriority.Name = "txtPriority";
            txtPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Replace Selected", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtPriority.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            txtPriority.Size = new System.Drawing.Size(1141, 32);
            txtPriority.StyleController = layoutControlBulkPartOptions;
            txtPriority.TabIndex = 7;
            txtPriority.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtPriority_ButtonClick);
            // 
            // txtOptionGroup
            // 
            txtOptionGroup.Location = new System.Drawing.Point(113, 676);
            txtOptionGroup.Name = "txtOptionGroup";
            txtOptionGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Replace Selected", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtOptionGroup.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            txtOptionGroup.Size = new System.Drawing.Size(1141, 32);
            txtOptionGroup.StyleController = layoutControlBulkPartOptions;
            txtOptionGroup.TabIndex = 6;
            txtOptionGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtOptionGroup_ButtonClick);
            // 
            // txtDescription
            // 
            txtDescription.Location = new System.Drawing.Point(113, 638);
            txtDescription.Name = "txtDescription";
            txtDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Replace Selected", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtDescription.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            txtDescription.Size = new System.Drawing.Size(1141, 32);
            txtDescription.StyleController = layoutControlBulkPartOptions;
            txtDescription.TabIndex = 5;
            txtDescription.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtDescription_ButtonClick);
            // 
            // txtNumber
            // 
            txtNumber.Location = new System.Drawing.Point(113, 600);
            txtNumber.Name = "txtNumber";
            txtNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Replace Selected", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "btnReplaceSelected", null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            txtNumber.Size = new System.Drawing.Size(1141, 32);
            txtNumber.StyleController = layoutControlBulkPartOptions;
            txtNumber.TabIndex = 4;
            txtNumber.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtNumber_ButtonClick);
            // 
            // chkError
            // 
            chkError.Location = new System.Drawing.Point(113, 790);
            chkError.Name = "chkError";
            chkError.Properties.Caption = "";
            chkError.Size = new System.Drawing.Size(991, 32);
            chkError.StyleController = layoutControlBulkPartOptions;
            chkError.TabIndex = 11;
            // 
            // btnReplaceError
            // 
            btnReplaceError.Location = new System.Drawing.Point(1110, 790);
            btnReplaceError.Name = "btnReplaceError";
            btnReplaceError.Size = new System.Drawing.Size(144, 32);
            btnReplaceError.StyleController = layoutControlBulkPartOptions;
            btnReplaceError.TabIndex = 12;
            btnReplaceError.Text = "Replace Selected";
            btnReplaceError.Click += new System.EventHandler(btnReplaceError_Click);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutItemOptionNumber,
            layoutItemOptionDescription,
            layoutItemOptionGroup,
            layoutItemPriority,
            layoutItemListPrice,
            layoutItemParts,
            emptySpaceItem1,
            layoutItemOptionToEdit,
            layoutItemError,
            layoutItemReplaceError});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1270, 838);
            Root.TextVisible = false;
            // 
            // layoutItemOptionNumber
            // 
            layoutItemOptionNumber.Control = txtNumber;
            layoutItemOptionNumber.CustomizationFormText = "layoutItemOptionNumber";
            layoutItemOptionNumber.Location = new System.Drawing.Point(0, 584);
            layoutItemOptionNumber.Name = "layoutItemOptionNumber";
            layoutItemOptionNumber.Size = new System.Drawing.Size(1244, 38);
            layoutItemOptionNumber.Text = "Number";
            layoutItemOptionNumber.TextSize = new System.Drawing.Size(79, 19);
            // 
            // layoutItemOptionDescription
            // 
            layoutItemOptionDescription.Control = txtDescription;
            layoutItemOptionDescription.Location = new System.Drawing.Point(0, 622);
            layoutItemOptionDescription.Name = "layoutItemOptionDescription";
            layoutItemOptionDescription.Size = new System.Drawing.Size(1244, 38);
            layoutItemOptionDescription.Text = "Description";
            layoutItemOptionDescription.TextSize = new System.Drawing.Size(79, 19);
            // 
            // layoutItemOptionGroup
            // 
            layoutItemOptionGroup.Control = txtOptionGroup;
            layoutItemOptionGroup.Location = new System.Drawing.Point(0, 660);
            layoutItemOptionGroup.Name = "layoutItemOptionGroup";
            layoutItemOptionGroup.Size = new System.Drawing.Size(1244, 38);
            layoutItemOptionGroup.Text = "Group";
            layoutItemOptionGroup.TextSize = new System.Drawing.Size(79, 19);
            // 
            // layoutItemPriority
            // 
            layoutItemPriority.Control = txtPriority;
            layoutItemPriority.Location = new System.Drawing.Point(0, 698);
            layoutItemPriority.Name = "layoutItemPriority";
            layoutItemPriority.Size = new System.Drawing.Size(1244, 38);
            layoutItemPriority.Text = "Priority";
            layoutItemPriority.TextSize = new System.Drawing.Size(79, 19);
            // 
            // layoutItemListPrice
            // 
            layoutItemListPrice.Control = txtListPrice;
            layoutItemListPrice.Location = new System.Drawing.Point(0, 736);
            layoutItemListPrice.Name = "layoutItemListPrice";
            layoutItemListPrice.Size = new System.Drawing.Size(1244, 38);
            layoutItemListPrice.Text = "List Price";
            layoutItemListPrice.TextSize = new System.Drawing.Size(79, 19);
            // 
            // layoutItemParts
            // 
            layoutItemParts.Control = gridTemplateBulkPartOptions;
            layoutItemParts.Location = new System.Drawing.Point(0, 38);
            layoutItemParts.Name = "layoutItemParts";
            layoutItemParts.Size = new System.Drawing.Size(1244, 536);
            layoutItemParts.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 574);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(1244, 10);
            // 
            // layoutItemOptionToEdit
            // 
            layoutItemOptionToEdit.Control = cboOptionToEdit;
            layoutItemOptionToEdit.Location = new System.Drawing.Point(0, 0);
            layoutItemOptionToEdit.Name = "layoutItemOptionToEdit";
            layoutItemOptionToEdit.Size = new System.Drawing.Size(1244, 38);
            layoutItemOptionToEdit.TextVisible = false;
            // 
            // layoutItemError
            // 
            layoutItemError.Control = chkError;
            layoutItemError.Location = new System.Drawing.Point(0, 774);
            layoutItemError.Name = "layoutItemError";
            layoutItemError.Size = new System.Drawing.Size(1094, 38);
            layoutItemError.Text = "Error";
            layoutItemError.TextSize = new System.Drawing.Size(79, 19);
            // 
            // layoutItemReplaceError
            // 
            layoutItemReplaceError.Control = btnReplaceError;
            layoutItemReplaceError.Location = new System.Drawing.Point(1094, 774);
            layoutItemReplaceError.Name = "layoutItemReplaceError";
            layoutItemReplaceError.Size = new System.Drawing.Size(150, 38);
            layoutItemReplaceError.TextVisible = false;
            // 
            // saveFlyoutPanel
            // 
            saveFlyoutPanel.AnimationRate = 60;
            saveFlyoutPanel.Controls.Add(saveFlyoutPanelControl);
            saveFlyoutPanel.Location = new System.Drawing.Point(390, 47);
            saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4);
            saveFlyoutPanel.Name = "saveFlyoutPanel";
            saveFlyoutPanel.Options.CloseOnOuterClick = true;
            saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            saveFlyoutPanel.OwnerControl = this;
            saveFlyoutPanel.Size = new System.Drawing.Size(205, 87);
            saveFlyoutPanel.TabIndex = 391;
            // 
            // saveFlyoutPanelControl
            // 
            saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            saveFlyoutPanelControl.Controls.Add(layoutControlSave);
            saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            saveFlyoutPanelControl.FlyoutPanel = saveFlyoutPanel;
            saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            saveFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(4);
            saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            saveFlyoutPanelControl.Size = new System.Drawing.Size(205, 87);
            saveFlyoutPanelControl.TabIndex = 162;
            // 
            // layoutControlSave
            // 
            layoutControlSave.Controls.Add(labelSave);
            layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlSave.Location = new System.Drawing.Point(2, 2);
            layoutControlSave.Margin = new System.Windows.Forms.Padding(4);
            layoutControlSave.Name = "layoutControlSave";
            layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlSave.Root = layoutGroupSave;
            layoutControlSave.Size = new System.Drawing.Size(201, 83);
            layoutControlSave.TabIndex = 163;
            layoutControlSave.Text = "layoutControl2";
            // 
            // labelSave
            // 
            labelSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelSave.Appearance.Options.UseFont = true;
            labelSave.Location = new System.Drawing.Point(74, 31);
            labelSave.Margin = new System.Windows.Forms.Padding(4);
            labelSave.Name = "labelSave";
            labelSave.Size = new System.Drawing.Size(52, 21);
            labelSave.StyleController = layoutControlSave;
            labelSave.TabIndex = 167;
            labelSave.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSave.GroupBordersVisible = false;
            layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutItemSaveLabel});
            layoutGroupSave.Name = "layoutGroupSave";
            layoutGroupSave.Size = new System.Drawing.Size(201, 83);
            layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaveLabel
            // 
            layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutItemSaveLabel.Control = labelSave;
            layoutItemSaveLabel.Location = new System.Drawing.Point(0, 0);
            layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            layoutItemSaveLabel.Size = new System.Drawing.Size(175, 57);
            layoutItemSaveLabel.TextVisible = false;
            // 
            // ctlBulkUpdatePartOptions
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(saveFlyoutPanel);
            Controls.Add(layoutControlBulkPartOptions);
            Name = "ctlBulkUpdatePartOptions";
            Size = new System.Drawing.Size(1270, 838);
            Load += new System.EventHandler(ctlBulkUpdatePartOptions_Load);
            ((System.ComponentModel.ISupportInitialize)layoutControlBulkPartOptions).EndInit();
            layoutControlBulkPartOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateBulkPartOptions.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateBulkPartOptions.SplitContainer.Panel2).EndInit();
            gridTemplateBulkPartOptions.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateBulkPartOptions.SplitContainer).EndInit();
            gridTemplateBulkPartOptions.SplitContainer.ResumeLayout(false);
            gridTemplateBulkPartOptions.ResumeLayout(false);
            gridTemplateBulkPartOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridUpdateBulkPartOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewPartsWithPartOption).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboOptionToEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtListPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPriority.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOptionGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkError.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPriority).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemListPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionToEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemError).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReplaceError).EndInit();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).EndInit();
            saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).EndInit();
            saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).EndInit();
            layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveLabel).EndInit();
            ResumeLayout(false);
        }
    }
}
