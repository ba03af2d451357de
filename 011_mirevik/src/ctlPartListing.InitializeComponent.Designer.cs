using DevExpress.XtraLayout.Utils;
using Microsoft.VisualBasic.CompilerServices;


namespace mirevik
{
    public partial class ctlPartListing : System.Windows.Forms.UserControl
    {


        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlPartListing));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pMat = new DevExpress.XtraEditors.SimpleButton();
            this.txtAddQty = new DevExpress.XtraEditors.ButtonEdit();
            this.cboCriteriaField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFindFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSearchParts = new DevExpress.XtraEditors.TextEdit();
            this.LayoutGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcGroupAddParts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCriteria = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAddQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciFindFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.UltraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._FileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.BehaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.pnlPlisting = new System.Windows.Forms.Panel();
            this.cboBOMVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.FlyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            this.fpFoundParts = new DevExpress.Utils.FlyoutPanelControl();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).BeginInit();
            this.LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCriteriaField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFindFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchParts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupAddParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFindFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FileSystemWatcher1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BehaviorManager1)).BeginInit();
            this.pnlPlisting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBOMVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlyoutPanel1)).BeginInit();
            this.FlyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpFoundParts)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.LayoutControl1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(929, 30);
            this.Panel1.TabIndex = 1;
            this.Panel1.Click += new System.EventHandler(this.Panel1_Click);
            // 
            // LayoutControl1
            // 
            this.LayoutControl1.Controls.Add(this.pMat);
            this.LayoutControl1.Controls.Add(this.txtAddQty);
            this.LayoutControl1.Controls.Add(this.cboCriteriaField);
            this.LayoutControl1.Controls.Add(this.cboFindFrom);
            this.LayoutControl1.Controls.Add(this.txtSearchParts);
            this.LayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.LayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.LayoutControl1.Name = "LayoutControl1";
            this.LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(515, 272, 450, 400);
            this.LayoutControl1.Root = this.LayoutGroup1;
            this.LayoutControl1.Size = new System.Drawing.Size(929, 31);
            this.LayoutControl1.TabIndex = 3;
            this.LayoutControl1.Text = "LayoutControl1";
            // 
            // pMat
            // 
            this.pMat.AutoWidthInLayoutControl = true;
            this.pMat.ImageOptions.SvgImage = My.Resources.Resources.spec2;
            this.pMat.ImageOptions.SvgImageSize = new System.Drawing.Size(80, 18);
            this.pMat.Location = new System.Drawing.Point(735, 5);
            this.pMat.Name = "pMat";
            this.pMat.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pMat.Size = new System.Drawing.Size(90, 22);
            this.pMat.StyleController = this.LayoutControl1;
            this.pMat.TabIndex = 9;
            this.pMat.Click += new System.EventHandler(this.pMat_Click);
            // 
            // txtAddQty
            // 
            this.txtAddQty.EditValue = "1";
            this.txtAddQty.Location = new System.Drawing.Point(644, 5);
            this.txtAddQty.Name = "txtAddQty";
            this.txtAddQty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAddQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            editorButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.txtAddQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Reserve Inventory", "Reserve", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Add", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Add Item to BOM", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            this.txtAddQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAddQty.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtAddQty.Properties.MaskSettings.Set("saveLiterals", false);
            this.txtAddQty.Size = new System.Drawing.Size(83, 20);
            this.txtAddQty.StyleController = this.LayoutControl1;
            this.txtAddQty.TabIndex = 8;
            this.txtAddQty.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAddQty_ButtonClick);
            this.txtAddQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddQty_KeyDown);
            // 
            // cboCriteriaField
            // 
            this.cboCriteriaField.EditValue = "MFGPartNumber";
            this.cboCriteriaField.Location = new System.Drawing.Point(231, 5);
            this.cboCriteriaField.Name = "cboCriteriaField";
            this.cboCriteriaField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboCriteriaField.Properties.Items.AddRange(new object[] { "MFGPartNumber", "Description", "MFGCode", "VendorRef", "ProductType", "PartsCategory", "ProductLine", "Manufacturer", "InternalPartNumber" });
            this.cboCriteriaField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCriteriaField.Size = new System.Drawing.Size(119, 20);
            this.cboCriteriaField.StyleController = this.LayoutControl1;
            this.cboCriteriaField.TabIndex = 7;
            // 
            // cboFindFrom
            // 
            this.cboFindFrom.EditValue = "All Parts";
            this.cboFindFrom.Location = new System.Drawing.Point(63, 5);
            this.cboFindFrom.Name = "cboFindFrom";
            this.cboFindFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboFindFrom.Properties.Items.AddRange(new object[] { "All Parts", "Inventory", "My Top 25 Parts", "Favorites", "Library", "Catalog" });
            this.cboFindFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFindFrom.Size = new System.Drawing.Size(97, 20);
            this.cboFindFrom.StyleController = this.LayoutControl1;
            this.cboFindFrom.TabIndex = 6;
            this.cboFindFrom.EditValueChanged += new System.EventHandler(this.cboFindFrom_EditValueChanged);
            // 
            // txtSearchParts
            // 
            this.txtSearchParts.Location = new System.Drawing.Point(418, 5);
            this.txtSearchParts.Name = "txtSearchParts";
            this.txtSearchParts.Size = new System.Drawing.Size(167, 20);
            this.txtSearchParts.StyleController = this.LayoutControl1;
            this.txtSearchParts.TabIndex = 4;
            this.txtSearchParts.EditValueChanged += new System.EventHandler(this.txtSearchParts_EditValueChanged);
            this.txtSearchParts.Enter += new System.EventHandler(this.txtSearchParts_Enter);
            this.txtSearchParts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchParts_KeyDown);
            this.txtSearchParts.Leave += new System.EventHandler(this.txtSearchParts_Leave);
            // 
            // LayoutGroup1
            // 
            this.LayoutGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutGroup1.GroupBordersVisible = false;
            this.LayoutGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lcGroupAddParts });
            this.LayoutGroup1.Name = "Root";
            this.LayoutGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2);
            this.LayoutGroup1.Size = new System.Drawing.Size(912, 32);
            // 
            // lcGroupAddParts
            // 
            this.lcGroupAddParts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciCriteria, this.lciAddQty, this.LayoutControlItem1, this.LayoutControlItem4, this.EmptySpaceItem2, this.lciFindFrom });
            this.lcGroupAddParts.Location = new System.Drawing.Point(0, 0);
            this.lcGroupAddParts.Name = "lcGroupAddParts";
            this.lcGroupAddParts.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.lcGroupAddParts.Size = new System.Drawing.Size(908, 28);
            this.lcGroupAddParts.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            this.lcGroupAddParts.TextVisible = false;
            this.lcGroupAddParts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // lciCriteria
            // 
            this.lciCriteria.Control = this.txtSearchParts;
            this.lciCriteria.FillControlToClientArea = false;
            this.lciCriteria.Location = new System.Drawing.Point(349, 0);
            this.lciCriteria.MaxSize = new System.Drawing.Size(260, 24);
            this.lciCriteria.MinSize = new System.Drawing.Size(135, 24);
            this.lciCriteria.Name = "lciCriteria";
            this.lciCriteria.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.lciCriteria.Size = new System.Drawing.Size(235, 26);
            this.lciCriteria.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCriteria.Text = "Search For";
            this.lciCriteria.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciCriteria.TextSize = new System.Drawing.Size(56, 18);
            this.lciCriteria.TextToControlDistance = 4;
            // 
            // lciAddQty
            // 
            this.lciAddQty.Control = this.txtAddQty;
            this.lciAddQty.FillControlToClientArea = false;
            this.lciAddQty.Location = new System.Drawing.Point(584, 0);
            this.lciAddQty.MaxSize = new System.Drawing.Size(158, 24);
            this.lciAddQty.MinSize = new System.Drawing.Size(105, 24);
            this.lciAddQty.Name = "lciAddQty";
            this.lciAddQty.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.lciAddQty.Size = new System.Drawing.Size(142, 26);
            this.lciAddQty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAddQty.Text = "Add Qty";
            this.lciAddQty.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciAddQty.TextSize = new System.Drawing.Size(46, 13);
            this.lciAddQty.TextToControlDistance = 5;
            // 
            // LayoutControlItem1
            // 
            this.LayoutControlItem1.Control = this.pMat;
            this.LayoutControlItem1.Location = new System.Drawing.Point(726, 0);
            this.LayoutControlItem1.Name = "LayoutControlItem1";
            this.LayoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 2, 2);
            this.LayoutControlItem1.Size = new System.Drawing.Size(102, 26);
            this.LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItem4
            // 
            this.LayoutControlItem4.Control = this.cboCriteriaField;
            this.LayoutControlItem4.FillControlToClientArea = false;
            this.LayoutControlItem4.Location = new System.Drawing.Point(159, 0);
            this.LayoutControlItem4.MaxSize = new System.Drawing.Size(220, 24);
            this.LayoutControlItem4.MinSize = new System.Drawing.Size(128, 24);
            this.LayoutControlItem4.Name = "LayoutControlItem4";
            this.LayoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.LayoutControlItem4.Size = new System.Drawing.Size(190, 26);
            this.LayoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem4.Text = "Search Col";
            this.LayoutControlItem4.TextSize = new System.Drawing.Size(51, 13);
            // 
            // EmptySpaceItem2
            // 
            this.EmptySpaceItem2.AllowHotTrack = false;
            this.EmptySpaceItem2.Location = new System.Drawing.Point(828, 0);
            this.EmptySpaceItem2.MaxSize = new System.Drawing.Size(100, 0);
            this.EmptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.EmptySpaceItem2.Name = "EmptySpaceItem2";
            this.EmptySpaceItem2.Size = new System.Drawing.Size(78, 26);
            this.EmptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciFindFrom
            // 
            this.lciFindFrom.Control = this.cboFindFrom;
            this.lciFindFrom.FillControlToClientArea = false;
            this.lciFindFrom.Location = new System.Drawing.Point(0, 0);
            this.lciFindFrom.MaxSize = new System.Drawing.Size(190, 24);
            this.lciFindFrom.MinSize = new System.Drawing.Size(108, 24);
            this.lciFindFrom.Name = "lciFindFrom";
            this.lciFindFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.lciFindFrom.Size = new System.Drawing.Size(159, 26);
            this.lciFindFrom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFindFrom.Text = "Find From";
            this.lciFindFrom.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciFindFrom.TextSize = new System.Drawing.Size(50, 14);
            this.lciFindFrom.TextToControlDistance = 4;
            // 
            // UltraNumericEditor1
            // 
            this.UltraNumericEditor1.AutoSize = false;
            this.UltraNumericEditor1.Location = new System.Drawing.Point(84, 73);
            this.UltraNumericEditor1.MaskInput = "{double:-9.2}";
            this.UltraNumericEditor1.Name = "UltraNumericEditor1";
            this.UltraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditor1.Size = new System.Drawing.Size(88, 21);
            this.UltraNumericEditor1.TabIndex = 0;
            this.UltraNumericEditor1.Value = 1.0;
            // 
            // _FileSystemWatcher1
            // 
            this._FileSystemWatcher1.EnableRaisingEvents = true;
            this._FileSystemWatcher1.SynchronizingObject = this;
            // 
            // pnlPlisting
            // 
            this.pnlPlisting.Controls.Add(this.cboBOMVendor);
            this.pnlPlisting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPlisting.Location = new System.Drawing.Point(0, 30);
            this.pnlPlisting.Name = "pnlPlisting";
            this.pnlPlisting.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlPlisting.Size = new System.Drawing.Size(929, 443);
            this.pnlPlisting.TabIndex = 4;
            // 
            // cboBOMVendor
            // 
            this.cboBOMVendor.Location = new System.Drawing.Point(-800, -900);
            this.cboBOMVendor.Name = "cboBOMVendor";
            this.cboBOMVendor.Size = new System.Drawing.Size(144, 21);
            this.cboBOMVendor.TabIndex = 0;
            // 
            // FlyoutPanel1
            // 
            this.FlyoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FlyoutPanel1.Controls.Add(this.fpFoundParts);
            this.FlyoutPanel1.Location = new System.Drawing.Point(3, 32);
            this.FlyoutPanel1.Name = "FlyoutPanel1";
            this.FlyoutPanel1.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Right;
            this.FlyoutPanel1.OptionsBeakPanel.CloseOnOuterClick = false;
            this.FlyoutPanel1.OwnerControl = this.pnlPlisting;
            this.FlyoutPanel1.Size = new System.Drawing.Size(923, 300);
            this.FlyoutPanel1.TabIndex = 1;
            // 
            // fpFoundParts
            // 
            this.fpFoundParts.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fpFoundParts.Appearance.Options.UseBackColor = true;
            this.fpFoundParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpFoundParts.FlyoutPanel = this.FlyoutPanel1;
            this.fpFoundParts.Location = new System.Drawing.Point(0, 0);
            this.fpFoundParts.Name = "fpFoundParts";
            this.fpFoundParts.Size = new System.Drawing.Size(921, 298);
            this.fpFoundParts.TabIndex = 0;
            this.fpFoundParts.Paint += new System.Windows.Forms.PaintEventHandler(this.fpFoundParts_Paint);
            // 
            // ctlPartListing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.FlyoutPanel1);
            this.Controls.Add(this.pnlPlisting);
            this.Controls.Add(this.UltraNumericEditor1);
            this.Controls.Add(this.Panel1);
            this.Name = "ctlPartListing";
            this.Size = new System.Drawing.Size(929, 473);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).EndInit();
            this.LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCriteriaField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFindFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupAddParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAddQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFindFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FileSystemWatcher1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BehaviorManager1)).EndInit();
            this.pnlPlisting.ResumeLayout(false);
            this.pnlPlisting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBOMVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlyoutPanel1)).EndInit();
            this.FlyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpFoundParts)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
