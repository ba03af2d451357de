/*
 * A WinForms user control that records a company asset being issued to an employee, customer
 * company or project, and records its return. Each constructor stores the asset ID, the issuance
 * ID and the available quantity, then calls Startme, which fills the three lookups and, for a
 * positive issuance ID, loads that issuance into the editors and remembers its quantity and Date
 * In. btnSave_Click checks the input, adds or updates the issuance, and adjusts the asset's
 * QtyIssued when the record is new or gets its first Date In. It then refreshes whichever parent
 * forms are set and closes the host form.
 */
using DevExpress.XtraEditors;
using Infragistics.Win;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using jalvoTec.Repositories;
using jalvoTec.Repositories.Inventory;
using System.Data.SqlClient;

namespace mirevik
{
    public class AssetIssuanceDetails : DevExpress.XtraEditors.XtraUserControl
    {
        #region Designer

        private DevExpress.XtraEditors.LookUpEdit cboEmployee;
        private DevExpress.XtraEditors.LookUpEdit cboCustomer;
        private DevExpress.XtraEditors.LookUpEdit cboProject;
        private DevExpress.XtraEditors.TextEdit txtPickupPerson;
        private DevExpress.XtraEditors.DateEdit dtDateOut;
        private DevExpress.XtraEditors.DateEdit dtDueBack;
        private DevExpress.XtraEditors.DateEdit dtDateIn;
        private DevExpress.XtraLayout.LayoutControl layoutControlAssetIssuance;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupIssued;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmployee;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPickupPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDateIssued;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDateIn;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.MemoEdit txtNoteIn;
        private DevExpress.XtraEditors.MemoEdit txtNoteOut;
        private DevExpress.XtraEditors.MemoEdit txtCondition;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCondition;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNoteOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNoteIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPrint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nuQty;

        /// <summary>
        /// Exposes the Infragistics numeric editor under the name the rest of the class uses; the
        /// designer wires its Validated event to nuQty_Validated.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor nuQty
        {
            get { return _nuQty; }
            set { _nuQty = value; }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base control
        /// release its own resources.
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
        /// Builds two layout groups: "Issue To:" on the left with the lookups, quantity, pickup
        /// person and three dates, and "Details:" on the right with three memo editors, plus Print
        /// and Save underneath. Quantity starts at 1, and only Date Issued carries the asterisk
        /// that btnSave_Click enforces.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetIssuanceDetails));
            this._nuQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cboEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlAssetIssuance = new DevExpress.XtraLayout.LayoutControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.txtNoteIn = new DevExpress.XtraEditors.MemoEdit();
            this.txtNoteOut = new DevExpress.XtraEditors.MemoEdit();
            this.txtCondition = new DevExpress.XtraEditors.MemoEdit();
            this.dtDateIn = new DevExpress.XtraEditors.DateEdit();
            this.dtDueBack = new DevExpress.XtraEditors.DateEdit();
            this.dtDateOut = new DevExpress.XtraEditors.DateEdit();
            this.txtPickupPerson = new DevExpress.XtraEditors.TextEdit();
            this.cboProject = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupIssued = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEmployee = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPickupPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDateIssued = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueBack = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDateIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCondition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNoteOut = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNoteIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this._nuQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAssetIssuance)).BeginInit();
            this.layoutControlAssetIssuance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateIn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBack.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOut.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPickupPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupIssued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPickupPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDateIssued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDateIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoteOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoteIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // _nuQty
            // 
            this._nuQty.AutoSize = false;
            this._nuQty.Location = new System.Drawing.Point(122, 133);
            this._nuQty.Name = "_nuQty";
            this._nuQty.Size = new System.Drawing.Size(185, 22);
            this._nuQty.TabIndex = 3;
            this._nuQty.Value = 1;
            this._nuQty.Validated += new System.EventHandler(this.nuQty_Validated);
            // 
            // cboEmployee
            // 
            this.cboEmployee.Location = new System.Drawing.Point(122, 43);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEmployee.Properties.NullText = "";
            this.cboEmployee.Size = new System.Drawing.Size(185, 26);
            this.cboEmployee.StyleController = this.layoutControlAssetIssuance;
            this.cboEmployee.TabIndex = 411;
            // 
            // layoutControlAssetIssuance
            // 
            this.layoutControlAssetIssuance.Controls.Add(this.btnSave);
            this.layoutControlAssetIssuance.Controls.Add(this.btnPrint);
            this.layoutControlAssetIssuance.Controls.Add(this.txtNoteIn);
            this.layoutControlAssetIssuance.Controls.Add(this.txtNoteOut);
            this.layoutControlAssetIssuance.Controls.Add(this.txtCondition);
            this.layoutControlAssetIssuance.Controls.Add(this.dtDateIn);
            this.layoutControlAssetIssuance.Controls.Add(this.dtDueBack);
            this.layoutControlAssetIssuance.Controls.Add(this.dtDateOut);
            this.layoutControlAssetIssuance.Controls.Add(this.txtPickupPerson);
            this.layoutControlAssetIssuance.Controls.Add(this.cboEmployee);
            this.layoutControlAssetIssuance.Controls.Add(this.cboProject);
            this.layoutControlAssetIssuance.Controls.Add(this.cboCustomer);
            this.layoutControlAssetIssuance.Controls.Add(this._nuQty);
            this.layoutControlAssetIssuance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAssetIssuance.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAssetIssuance.Name = "layoutControlAssetIssuance";
            this.layoutControlAssetIssuance.Root = this.Root;
            this.layoutControlAssetIssuance.Size = new System.Drawing.Size(941, 347);
            this.layoutControlAssetIssuance.TabIndex = 418;
            this.layoutControlAssetIssuance.Text = "layoutControl1";
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(802, 310);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(134, 32);
            this.btnSave.StyleController = this.layoutControlAssetIssuance;
            this.btnSave.TabIndex = 422;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPrint.Location = new System.Drawing.Point(661, 310);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(137, 32);
            this.btnPrint.StyleController = this.layoutControlAssetIssuance;
            this.btnPrint.TabIndex = 421;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtNoteIn
            // 
            this.txtNoteIn.Location = new System.Drawing.Point(434, 217);
            this.txtNoteIn.Name = "txtNoteIn";
            this.txtNoteIn.Size = new System.Drawing.Size(496, 83);
            this.txtNoteIn.StyleController = this.layoutControlAssetIssuance;
            this.txtNoteIn.TabIndex = 420;
            // 
            // txtNoteOut
            // 
            this.txtNoteOut.Location = new System.Drawing.Point(434, 130);
            this.txtNoteOut.Name = "txtNoteOut";
            this.txtNoteOut.Size = new System.Drawing.Size(496, 83);
            this.txtNoteOut.StyleController = this.layoutControlAssetIssuance;
            this.txtNoteOut.TabIndex = 419;
            // 
            // txtCondition
            // 
            this.txtCondition.Location = new System.Drawing.Point(434, 43);
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.Size = new System.Drawing.Size(496, 83);
            this.txtCondition.StyleController = this.layoutControlAssetIssuance;
            this.txtCondition.TabIndex = 418;
            // 
            // dtDateIn
            // 
            this.dtDateIn.EditValue = null;
            this.dtDateIn.Location = new System.Drawing.Point(122, 249);
            this.dtDateIn.Name = "dtDateIn";
            this.dtDateIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateIn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateIn.Size = new System.Drawing.Size(185, 26);
            this.dtDateIn.StyleController = this.layoutControlAssetIssuance;
            this.dtDateIn.TabIndex = 417;
            // 
            // dtDueBack
            // 
            this.dtDueBack.EditValue = null;
            this.dtDueBack.Location = new System.Drawing.Point(122, 219);
            this.dtDueBack.Name = "dtDueBack";
            this.dtDueBack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueBack.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueBack.Size = new System.Drawing.Size(185, 26);
            this.dtDueBack.StyleController = this.layoutControlAssetIssuance;
            this.dtDueBack.TabIndex = 416;
            // 
            // dtDateOut
            // 
            this.dtDateOut.EditValue = null;
            this.dtDateOut.Location = new System.Drawing.Point(122, 189);
            this.dtDateOut.Name = "dtDateOut";
            this.dtDateOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateOut.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateOut.Size = new System.Drawing.Size(185, 26);
            this.dtDateOut.StyleController = this.layoutControlAssetIssuance;
            this.dtDateOut.TabIndex = 415;
            // 
            // txtPickupPerson
            // 
            this.txtPickupPerson.Location = new System.Drawing.Point(122, 159);
            this.txtPickupPerson.Name = "txtPickupPerson";
            this.txtPickupPerson.Size = new System.Drawing.Size(185, 26);
            this.txtPickupPerson.StyleController = this.layoutControlAssetIssuance;
            this.txtPickupPerson.TabIndex = 414;
            // 
            // cboProject
            // 
            this.cboProject.Location = new System.Drawing.Point(122, 103);
            this.cboProject.Name = "cboProject";
            this.cboProject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProject.Properties.NullText = "";
            this.cboProject.Size = new System.Drawing.Size(185, 26);
            this.cboProject.StyleController = this.layoutControlAssetIssuance;
            this.cboProject.TabIndex = 413;
            // 
            // cboCustomer
            // 
            this.cboCustomer.Location = new System.Drawing.Point(122, 73);
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCustomer.Properties.NullText = "";
            this.cboCustomer.Size = new System.Drawing.Size(185, 26);
            this.cboCustomer.StyleController = this.layoutControlAssetIssuance;
            this.cboCustomer.TabIndex = 412;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutGroupIssued,
                this.layoutGroupDetails,
                this.layoutItemSave,
                this.layoutItemPrint,
                this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(941, 347);
            this.Root.TextVisible = false;
            // 
            // layoutGroupIssued
            // 
            this.layoutGroupIssued.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemEmployee,
                this.layoutItemCustomer,
                this.layoutItemProject,
                this.layoutItemQty,
                this.layoutItemPickupPerson,
                this.layoutItemDateIssued,
                this.layoutItemDueBack,
                this.layoutItemDateIn,
                this.emptySpaceItem1});
            this.layoutGroupIssued.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupIssued.Name = "layoutGroupIssued";
            this.layoutGroupIssued.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupIssued.Size = new System.Drawing.Size(312, 305);
            this.layoutGroupIssued.Text = "Issue To:";
            // 
            // layoutItemEmployee
            // 
            this.layoutItemEmployee.Control = this.cboEmployee;
            this.layoutItemEmployee.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEmployee.Name = "layoutItemEmployee";
            this.layoutItemEmployee.Size = new System.Drawing.Size(300, 30);
            this.layoutItemEmployee.Text = "Employee";
            this.layoutItemEmployee.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemCustomer
            // 
            this.layoutItemCustomer.Control = this.cboCustomer;
            this.layoutItemCustomer.Location = new System.Drawing.Point(0, 30);
            this.layoutItemCustomer.Name = "layoutItemCustomer";
            this.layoutItemCustomer.Size = new System.Drawing.Size(300, 30);
            this.layoutItemCustomer.Text = "Customer";
            this.layoutItemCustomer.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemProject
            // 
            this.layoutItemProject.Control = this.cboProject;
            this.layoutItemProject.CustomizationFormText = "Project";
            this.layoutItemProject.Location = new System.Drawing.Point(0, 60);
            this.layoutItemProject.Name = "layoutItemProject";
            this.layoutItemProject.Size = new System.Drawing.Size(300, 30);
            this.layoutItemProject.Text = "Project";
            this.layoutItemProject.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemQty
            // 
            this.layoutItemQty.Control = this._nuQty;
            this.layoutItemQty.Location = new System.Drawing.Point(0, 90);
            this.layoutItemQty.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutItemQty.MinSize = new System.Drawing.Size(215, 26);
            this.layoutItemQty.Name = "layoutItemQty";
            this.layoutItemQty.Size = new System.Drawing.Size(300, 26);
            this.layoutItemQty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemQty.Text = "Qty";
            this.layoutItemQty.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemPickupPerson
            // 
            this.layoutItemPickupPerson.Control = this.txtPickupPerson;
            this.layoutItemPickupPerson.Location = new System.Drawing.Point(0, 116);
            this.layoutItemPickupPerson.Name = "layoutItemPickupPerson";
            this.layoutItemPickupPerson.Size = new System.Drawing.Size(300, 30);
            this.layoutItemPickupPerson.Text = "Pickup Person";
            this.layoutItemPickupPerson.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemDateIssued
            // 
            this.layoutItemDateIssued.Control = this.dtDateOut;
            this.layoutItemDateIssued.Location = new System.Drawing.Point(0, 146);
            this.layoutItemDateIssued.Name = "layoutItemDateIssued";
            this.layoutItemDateIssued.Size = new System.Drawing.Size(300, 30);
            this.layoutItemDateIssued.Text = "Date Issued*";
            this.layoutItemDateIssued.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemDueBack
            // 
            this.layoutItemDueBack.Control = this.dtDueBack;
            this.layoutItemDueBack.Location = new System.Drawing.Point(0, 176);
            this.layoutItemDueBack.Name = "layoutItemDueBack";
            this.layoutItemDueBack.Size = new System.Drawing.Size(300, 30);
            this.layoutItemDueBack.Text = "Due Back On";
            this.layoutItemDueBack.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemDateIn
            // 
            this.layoutItemDateIn.Control = this.dtDateIn;
            this.layoutItemDateIn.Location = new System.Drawing.Point(0, 206);
            this.layoutItemDateIn.Name = "layoutItemDateIn";
            this.layoutItemDateIn.Size = new System.Drawing.Size(300, 30);
            this.layoutItemDateIn.Text = "Date In";
            this.layoutItemDateIn.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutGroupDetails
            // 
            this.layoutGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutItemCondition,
                this.layoutItemNoteOut,
                this.layoutItemNoteIn});
            this.layoutGroupDetails.Location = new System.Drawing.Point(312, 0);
            this.layoutGroupDetails.Name = "layoutGroupDetails";
            this.layoutGroupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupDetails.Size = new System.Drawing.Size(623, 305);
            this.layoutGroupDetails.Text = "Details:";
            // 
            // layoutItemCondition
            // 
            this.layoutItemCondition.Control = this.txtCondition;
            this.layoutItemCondition.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCondition.Name = "layoutItemCondition";
            this.layoutItemCondition.Size = new System.Drawing.Size(611, 87);
            this.layoutItemCondition.Text = "Condition";
            this.layoutItemCondition.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemNoteOut
            // 
            this.layoutItemNoteOut.Control = this.txtNoteOut;
            this.layoutItemNoteOut.Location = new System.Drawing.Point(0, 87);
            this.layoutItemNoteOut.Name = "layoutItemNoteOut";
            this.layoutItemNoteOut.Size = new System.Drawing.Size(611, 87);
            this.layoutItemNoteOut.Text = "Note Out";
            this.layoutItemNoteOut.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemNoteIn
            // 
            this.layoutItemNoteIn.Control = this.txtNoteIn;
            this.layoutItemNoteIn.Location = new System.Drawing.Point(0, 174);
            this.layoutItemNoteIn.Name = "layoutItemNoteIn";
            this.layoutItemNoteIn.Size = new System.Drawing.Size(611, 87);
            this.layoutItemNoteIn.Text = "Note In";
            this.layoutItemNoteIn.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(797, 305);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(138, 36);
            this.layoutItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSave.TextVisible = false;
            // 
            // layoutItemPrint
            // 
            this.layoutItemPrint.Control = this.btnPrint;
            this.layoutItemPrint.Location = new System.Drawing.Point(656, 305);
            this.layoutItemPrint.Name = "layoutItemPrint";
            this.layoutItemPrint.Size = new System.Drawing.Size(141, 36);
            this.layoutItemPrint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPrint.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 305);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(656, 36);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 236);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(300, 25);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AssetIssuanceDetails
            // 
            this.Controls.Add(this.layoutControlAssetIssuance);
            this.Name = "AssetIssuanceDetails";
            this.Size = new System.Drawing.Size(941, 347);
            this.Tag = "0";
            ((System.ComponentModel.ISupportInitialize)(this._nuQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAssetIssuance)).EndInit();
            this.layoutControlAssetIssuance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateIn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBack.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOut.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPickupPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupIssued)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPickupPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDateIssued)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDateIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoteOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoteIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Members

        public event IssuanceUpdatedEventHandler IssuanceUpdated;
        public delegate void IssuanceUpdatedEventHandler();

        /// <summary>
        /// Static, so one subscription covers every instance; handlers receive the asset ID.
        /// </summary>
        public static event AssetUpdatedEventHandler AssetUpdated;
        public delegate void AssetUpdatedEventHandler(int assetID);

        /// <summary>
        /// Optional; when set, a successful save calls its UpdateInfo.
        /// </summary>
        public AssetDetails frmParent;
        /// <summary>
        /// Optional; when set, a successful save clicks its search button to re-run the search.
        /// </summary>
        public AssetManager frmAssetManager;

        /// <summary>
        /// Zero means a new issuance; a positive value makes Startme load the record and makes
        /// btnSave_Click update it instead of adding one.
        /// </summary>
        private int CompanyAssetIssuanceID;
        private int CompanyAssetID;
        /// <summary>
        /// Quantity of the loaded issuance; stays 0 for a new one, so the save check then compares
        /// the whole entered quantity with QtyAvailable.
        /// </summary>
        private int QtyIssued;
        /// <summary>
        /// Supplied by the caller and used as the upper bound in both quantity checks.
        /// </summary>
        private int QtyAvailable;
        
        /// <summary>
        /// Set only when the loaded issuance points to a company.
        /// </summary>
        private int JoinID; 
        private string JoinType; 
        /// <summary>
        /// Date In as loaded; a null here while the editor now holds a date tells the save that
        /// this is the first return.
        /// </summary>
        private DateTime? StoredDateIn;

        #endregion

        #region Constructors

        /// <summary>
        /// Opens a blank issuance with every field editable and focus on the quantity.
        /// </summary>
        public AssetIssuanceDetails(int CompanyAssetID, int QtyAvailable)
        {
            InitializeComponent();
            this.CompanyAssetID = CompanyAssetID;
            this.QtyAvailable = QtyAvailable;
            Startme();

            if (dtDateOut.EditValue == null)
            {
                // Defaults Date Issued to today as a date-only string. Saving with Date In set counts
                // as a return.
                dtDateOut.EditValue = DateTime.Now.Date.ToString();
            }
            nuQty.Select();
        }

        /// <summary>
        /// Opens an existing issuance for a return: who it went to and how many are locked, and
        /// Date In is prefilled with today.
        /// </summary>
        public AssetIssuanceDetails(int CompanyAssetID, int companyAIID, int QtyAvailable, bool existing)
        {
            InitializeComponent();
            this.CompanyAssetID = CompanyAssetID;
            this.CompanyAssetIssuanceID = companyAIID;
            this.QtyAvailable = QtyAvailable;
            Startme();

            // Logic to disable editing key fields if viewing existing
            layoutItemEmployee.Enabled = false;
            layoutItemCustomer.Enabled = false;
            layoutItemProject.Enabled = false;
            // Locking the quantity keeps nuQty equal to the stored Qty, which the save subtracts
            // from the asset's QtyIssued on return.
            nuQty.Enabled = false;

            if (dtDateIn.EditValue == null)
            {
                dtDateIn.EditValue = DateTime.Now.Date.ToString();
            }
        }

        /// <summary>
        /// Same as the four-argument constructor, but moves focus to the pickup person field.
        /// </summary>
        public AssetIssuanceDetails(int CompanyAssetID, int CompanyAssetIssuanceID, int QtyAvailable)
        {
            InitializeComponent();
            this.CompanyAssetID = CompanyAssetID;
            this.CompanyAssetIssuanceID = CompanyAssetIssuanceID;
            this.QtyAvailable = QtyAvailable;
            Startme();

            layoutItemEmployee.Enabled = false;
            layoutItemCustomer.Enabled = false;
            layoutItemProject.Enabled = false;
            nuQty.Enabled = false;

            if (dtDateIn.EditValue == null)
            {
                dtDateIn.EditValue = DateTime.Now.Date.ToString();
            }
            txtPickupPerson.Focus();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Every await happens inside the using block, so the context stays open until the last
        /// load ends. Lookups load in the order employees, companies, projects, and only then the
        /// issuance.
        /// </summary>
        public async void Startme()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // 1. Load Employees
                var employeeRepo = new EMEmployeeRepository(context);
                List<EMEmployee> empList = await employeeRepo.GetActiveEmployeesForDropAsync();
                
                var empDispCols = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name")
                };
                subs.LoadDevExpressDropDown(cboEmployee, empList, empDispCols, "ID", "Name", 0);

                // 2. Load Companies
                var companyRepo = new EMCompanyRepository(context);
                List<EMCompany> companyList = await companyRepo.GetAllActiveCompaniesForDropDownAsync(); 

                var compDispCols = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address")
                };
                subs.LoadDevExpressDropDown(cboCustomer, companyList, compDispCols, "ID", "Name", 0);

                // 3. Load Projects
                var projRepo = new EMProjectRepository(context);
                List<EMProject> projList = await projRepo.GetAllActiveProjectsForDropDownAsync();

                var projDispCols = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProjectName")
                };
                subs.LoadDevExpressDropDown(cboProject, projList, projDispCols, "ID", "ProjectName", 1);

                // 4. Load Issuance Details if ID > 0
                if (CompanyAssetIssuanceID > 0)
                {
                    var issuanceRepo = new EMCompanyAssetRepository(context);
                    var issuance = await issuanceRepo.GetIssuanceDetailsAsync(CompanyAssetIssuanceID);

                    if (issuance != null)
                    {
                        // These receive navigation objects, not keys; btnSave_Click accepts either
                        // an entity or an int when reading the lookups back.
                        cboEmployee.EditValue = issuance.Employee;
                        cboCustomer.EditValue = issuance.Company;
                        cboProject.EditValue = issuance.Project;

                        // Picks one owner in priority order: company, then project, then employee,
                        // taking the first with a nonzero ID. A company or project owner also sets
                        // the global Functions.CompanyID.
                        if (issuance.CompanyId != null && issuance.CompanyId != 0)
                        {
                            JoinID = issuance.CompanyId.Value;
                            JoinType = "Company";
                            Functions.CompanyID = JoinID;
                        }
                        else if (issuance.ProjectId != null && issuance.ProjectId != 0)
                        {
                            JoinType = "Project";
                            Functions.CompanyID = issuance.Project.Company.ID; 
                        }
                        else if (issuance.EmployeeId != null && issuance.EmployeeId != 0)
                        {
                            JoinType = "Employee";
                        }

                        nuQty.Value = issuance.Qty;
                        // The cast drops any fraction of the stored double, so 2.0 becomes 2.
                        QtyIssued = (int)issuance.Qty;

                        txtPickupPerson.Text = issuance.PickupPerson;
                        dtDateOut.EditValue = issuance.DateOut;
                        dtDueBack.EditValue = issuance.DueBackOn;
                        dtDateIn.EditValue = issuance.DateIn;
                        StoredDateIn = issuance.DateIn;

                        txtNoteOut.Text = issuance.NoteOut;
                        txtNoteIn.Text = issuance.NoteIn;
                        txtCondition.Text = issuance.Condition;
                    }
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs three checks before touching the database: Date Issued is set, the quantity fits,
        /// and some recipient is chosen. Each failed check shows a message and returns without
        /// saving.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (dtDateOut.EditValue == null)
            {
                XtraMessageBox.Show("Fields with asterisks are required.");
                return;
            }

            // Only the increase over the stored quantity is counted against stock. Example: stored
            // 3, entered 5, available 1 gives 5 - 3 = 2 > 1, so the save is refused and the
            // quantity goes back to 3.
            if ((int)nuQty.Value - QtyIssued > QtyAvailable)
            {
                XtraMessageBox.Show(string.Format("Qty can not exceed available quantity ({0}).", QtyAvailable));
                nuQty.Value = QtyIssued;
                return;
            }

            // Validation: Must select at least one out of 3
            if (cboEmployee.EditValue == null && cboCustomer.EditValue == null && cboProject.EditValue == null)
            {
                XtraMessageBox.Show("You must select a Company, Project or Employee to issue the asset to.", "Issued To Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // For an edit this fresh object is replaced by the tracked entity loaded by key.
                var issuance = new CompanyAssetIssuance();
                
                if (CompanyAssetIssuanceID > 0)
                {
                    issuance = await context.CompanyAssetIssuance.FindAsync(CompanyAssetIssuanceID);
                }
                
                issuance.CompanyAssetId = CompanyAssetID;
                // A lookup holds an entity after Startme or an int key after the user picks from
                // the list; either becomes the ID, and anything else becomes null.
                issuance.CompanyId = (cboCustomer.EditValue as EMCompany)?.ID ?? (cboCustomer.EditValue as int?);
                issuance.ProjectId = (cboProject.EditValue as EMProject)?.ID ?? (cboProject.EditValue as int?);
                issuance.EmployeeId = (cboEmployee.EditValue as EMEmployee)?.ID ?? (cboEmployee.EditValue as int?);
                
                issuance.Qty = Convert.ToDouble(nuQty.Value);
                issuance.NoteIn = txtNoteIn.Text;
                issuance.NoteOut = txtNoteOut.Text;
                issuance.PickupPerson = txtPickupPerson.Text;
                // Convert.ToDateTime also accepts the date string the constructors place in the
                // editors.
                issuance.DateOut = dtDateOut.EditValue == null ? (DateTime?)null : Convert.ToDateTime(dtDateOut.EditValue);
                issuance.DueBackOn = dtDueBack.EditValue == null ? (DateTime?)null : Convert.ToDateTime(dtDueBack.EditValue);
                issuance.DateIn = dtDateIn.EditValue == null ? (DateTime?)null : Convert.ToDateTime(dtDateIn.EditValue);
                issuance.Condition = txtCondition.Text;

                if (CompanyAssetIssuanceID > 0)
                {
                    context.CompanyAssetIssuance.Update(issuance);
                    await context.SaveChangesAsync();
                }
                else
                {
                    await context.CompanyAssetIssuance.AddAsync(issuance);
                    await context.SaveChangesAsync();
                }

                // Logic to update CompanyAsset Quantity
                if ((dtDateIn.EditValue != null && StoredDateIn == null) || CompanyAssetIssuanceID == 0)
                {
                    var asset = await context.CompanyAssets.FindAsync(CompanyAssetID);
                    if (asset != null)
                    {
                        // Date In takes precedence. Example: QtyIssued 10 with 3 returned leaves
                        // 7; a new issuance of 3 with no Date In raises it to 13.
                        if (dtDateIn.EditValue != null)
                        {
                            asset.QtyIssued -= Convert.ToDouble(nuQty.Value);
                        }
                        else if (CompanyAssetIssuanceID == 0)
                        {
                            asset.QtyIssued += Convert.ToDouble(nuQty.Value);
                        }
                        
                        context.CompanyAssets.Update(asset);
                        await context.SaveChangesAsync();
                    }
                }
            }
            
            if (frmParent != null) frmParent.UpdateInfo();
            if (frmAssetManager != null) frmAssetManager.btnSearch.PerformClick();

            // Assumes the control sits on a form; the form closes after every successful save.
            this.ParentForm.Close();
        }

        /// <summary>
        /// Runs when the quantity editor loses focus and clamps it. Example: 5 entered with 3
        /// available becomes 3. Unlike the save check, it does not subtract QtyIssued.
        /// </summary>
        private void nuQty_Validated(object sender, EventArgs e)
        {
            if ((int)nuQty.Value > QtyAvailable)
            {
                XtraMessageBox.Show(string.Format("Qty can not exceed available quantity ({0}).", QtyAvailable));
                nuQty.Value = QtyAvailable;
                nuQty.Focus();
            }
        }

        /// <summary>
        /// Looks up the asset name and opens the "AssetIssuance" report with the user, issuance and
        /// asset IDs. An unsaved issuance passes 0, and the null-conditional Trim copes with a
        /// missing asset name.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (var context = new EMDataContext())
            {
                 var assetName = context.CompanyAssets.Where(a => a.CompanyAssetId == CompanyAssetID).Select(a => a.AssetName).FirstOrDefault();
                 subs.OpenReport("AssetIssuance", Functions.UserID.ToString(), CompanyAssetIssuanceID.ToString(), CompanyAssetID.ToString(), "Asset Issuance " + assetName?.Trim(), "Asset Issuance Report for " + assetName);
            }
        }
        #endregion
    }
}
