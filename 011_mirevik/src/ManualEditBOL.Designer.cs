using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ManualEditBOL : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal System.Windows.Forms.Panel ManualEditBOL_Fill_Panel;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ManualEditBOL_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ManualEditBOL_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ManualEditBOL_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ManualEditBOL_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.Misc.UltraButton btnAddItem;
        internal Infragistics.Win.Misc.UltraButton Button5;
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal Infragistics.Win.Misc.UltraButton Button1;
        internal Infragistics.Win.UltraWinListView.UltraListView UltraListView2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraGroupBox grpShipTo;
        internal Infragistics.Win.Misc.UltraLabel lblShipTo;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox17;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1;
        internal Infragistics.Win.Misc.UltraLabel lblCustomer;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel31;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntrybox3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor1;
        internal Infragistics.Win.UltraWinListView.UltraListView UltraListView1;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor UltraComboEditor3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor UltraComboEditor2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraButton UltraButton3;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance(14533178);
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Plants");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("BoxQty");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Boxes");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn UltraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("PartID");
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualEditBOL));
            UltraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraComboEditor3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraComboEditor3.SelectionChanged += new EventHandler(UltraComboEditor3_SelectionChanged);
            UltraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ManualEditBOL_Fill_Panel = new System.Windows.Forms.Panel();
            UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            UltraButton3.Click += new EventHandler(UltraButton3_Click);
            UltraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraTextEditor2.TextChanged += new EventHandler(UltraTextEditor2_TextChanged);
            UltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            grpShipTo = new Infragistics.Win.Misc.UltraGroupBox();
            lblShipTo = new Infragistics.Win.Misc.UltraLabel();
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton2.Click += new EventHandler(UltraButton2_Click);
            AxAeEntrybox17 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            UltraListView1.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(UltraListView1_ItemActivated);
            UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            UltraListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            UltraListView2.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(UltraListView2_ItemDoubleClick);
            TextComboBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            UltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraCheckEditor1.CheckedChanged += new EventHandler(UltraCheckEditor1_CheckedChanged);
            UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            lblCustomer = new Infragistics.Win.Misc.UltraLabel();
            btnAddItem = new Infragistics.Win.Misc.UltraButton();
            btnAddItem.Click += new EventHandler(Button6_Click);
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            Button5 = new Infragistics.Win.Misc.UltraButton();
            Button5.Click += new EventHandler(Button5_Click);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            Button3 = new Infragistics.Win.Misc.UltraButton();
            Button3.Click += new EventHandler(Button3_Click);
            Button1 = new Infragistics.Win.Misc.UltraButton();
            Button1.Click += new EventHandler(Button1_Click);
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _ManualEditBOL_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            _ManualEditBOL_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ManualEditBOL_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ManualEditBOL_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)UltraTextEditor3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraComboEditor3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraComboEditor2).BeginInit();
            ManualEditBOL_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox2).BeginInit();
            UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraTextEditor2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTextEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpShipTo).BeginInit();
            grpShipTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraListView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraListView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox1).BeginInit();
            UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            // 
            // UltraTextEditor3
            // 
            this.UltraTextEditor3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.UltraTextEditor3.Location = new System.Drawing.Point(98, 95);
            this.UltraTextEditor3.Name = "UltraTextEditor3";
            this.UltraTextEditor3.ShowOverflowIndicator = false;
            this.UltraTextEditor3.Size = new System.Drawing.Size(134, 19);
            this.UltraTextEditor3.TabIndex = 358;
            this.UltraTextEditor3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraTextEditor3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraComboEditor3
            // 
            this.UltraComboEditor3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            Appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.UltraComboEditor3.ButtonAppearance = Appearance1;
            this.UltraComboEditor3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.UltraComboEditor3.Location = new System.Drawing.Point(98, 72);
            this.UltraComboEditor3.Name = "UltraComboEditor3";
            this.UltraComboEditor3.Size = new System.Drawing.Size(134, 19);
            this.UltraComboEditor3.TabIndex = 357;
            this.UltraComboEditor3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraComboEditor3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraComboEditor2
            // 
            this.UltraComboEditor2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            Appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.UltraComboEditor2.ButtonAppearance = Appearance2;
            this.UltraComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.UltraComboEditor2.Location = new System.Drawing.Point(98, 26);
            this.UltraComboEditor2.Name = "UltraComboEditor2";
            this.UltraComboEditor2.Size = new System.Drawing.Size(134, 19);
            this.UltraComboEditor2.TabIndex = 355;
            this.UltraComboEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraComboEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ManualEditBOL_Fill_Panel
            // 
            this.ManualEditBOL_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraGroupBox2);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraTextEditor1);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraLabel5);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraLabel7);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.grpShipTo);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraButton2);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.AxAeEntrybox17);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraListView1);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraLabel19);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraListView2);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.TextComboBox3);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraButton1);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraLabel31);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraCheckEditor1);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraGroupBox1);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.btnAddItem);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraLabel2);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.AxAeEntrybox3);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.Button5);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraLabel1);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraLabel6);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraLabel3);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.Button3);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.Button1);
            this.ManualEditBOL_Fill_Panel.Controls.Add(this.UltraLabel4);
            this.ManualEditBOL_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ManualEditBOL_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManualEditBOL_Fill_Panel.Location = new System.Drawing.Point(8, 25);
            this.ManualEditBOL_Fill_Panel.Name = "ManualEditBOL_Fill_Panel";
            this.ManualEditBOL_Fill_Panel.Size = new System.Drawing.Size(858, 461);
            this.ManualEditBOL_Fill_Panel.TabIndex = 0;
            // 
            // UltraGroupBox2
            // 
            this.UltraGroupBox2.Controls.Add(this.UltraLabel11);
            this.UltraGroupBox2.Controls.Add(this.UltraLabel10);
            this.UltraGroupBox2.Controls.Add(this.UltraLabel9);
            this.UltraGroupBox2.Controls.Add(this.UltraLabel8);
            this.UltraGroupBox2.Controls.Add(this.UltraButton3);
            this.UltraGroupBox2.Controls.Add(this.UltraTextEditor3);
            this.UltraGroupBox2.Controls.Add(this.UltraTextEditor2);
            this.UltraGroupBox2.Controls.Add(this.UltraComboEditor3);
            this.UltraGroupBox2.Controls.Add(this.UltraComboEditor2);
            this.UltraGroupBox2.Location = new System.Drawing.Point(375, 191);
            this.UltraGroupBox2.Name = "UltraGroupBox2";
            this.UltraGroupBox2.Size = new System.Drawing.Size(248, 155);
            this.UltraGroupBox2.TabIndex = 359;
            this.UltraGroupBox2.Text = "Add / Modify Item";
            this.UltraGroupBox2.Visible = false;
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(23, 98);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(36, 14);
            this.UltraLabel11.TabIndex = 362;
            this.UltraLabel11.Text = "Plants";
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(23, 75);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(65, 14);
            this.UltraLabel10.TabIndex = 361;
            this.UltraLabel10.Text = "Qty Per Box";
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(23, 53);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(36, 14);
            this.UltraLabel9.TabIndex = 360;
            this.UltraLabel9.Text = "Boxes";
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(23, 29);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(39, 14);
            this.UltraLabel8.TabIndex = 359;
            this.UltraLabel8.Text = "Variety";
            // 
            // UltraButton3
            // 
            this.UltraButton3.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton3.Location = new System.Drawing.Point(186, 121);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.Padding = new System.Drawing.Size(2, 0);
            this.UltraButton3.Size = new System.Drawing.Size(47, 22);
            this.UltraButton3.TabIndex = 272;
            this.UltraButton3.Text = "Done";
            this.UltraButton3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraButton3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraTextEditor2
            // 
            this.UltraTextEditor2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.UltraTextEditor2.Location = new System.Drawing.Point(98, 49);
            this.UltraTextEditor2.Name = "UltraTextEditor2";
            this.UltraTextEditor2.ShowOverflowIndicator = false;
            this.UltraTextEditor2.Size = new System.Drawing.Size(134, 19);
            this.UltraTextEditor2.TabIndex = 356;
            this.UltraTextEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraTextEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraTextEditor1
            // 
            this.UltraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.UltraTextEditor1.Location = new System.Drawing.Point(351, 158);
            this.UltraTextEditor1.Name = "UltraTextEditor1";
            this.UltraTextEditor1.ShowOverflowIndicator = false;
            this.UltraTextEditor1.Size = new System.Drawing.Size(75, 19);
            this.UltraTextEditor1.TabIndex = 353;
            this.UltraTextEditor1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraTextEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(22, 7);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(97, 15);
            this.UltraLabel5.TabIndex = 349;
            this.UltraLabel5.Text = "Order Fulfillment #";
            this.UltraLabel5.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this.UltraLabel5.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(305, 160);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(39, 14);
            this.UltraLabel7.TabIndex = 354;
            this.UltraLabel7.Text = "Load #";
            // 
            // grpShipTo
            // 
            this.grpShipTo.Controls.Add(this.lblShipTo);
            this.grpShipTo.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.grpShipTo.Location = new System.Drawing.Point(11, 27);
            this.grpShipTo.Name = "grpShipTo";
            this.grpShipTo.Size = new System.Drawing.Size(269, 157);
            this.grpShipTo.TabIndex = 336;
            this.grpShipTo.Text = "Ship To";
            // 
            // lblShipTo
            // 
            this.lblShipTo.AllowDrop = true;
            this.lblShipTo.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.lblShipTo.Location = new System.Drawing.Point(8, 29);
            this.lblShipTo.Name = "lblShipTo";
            this.lblShipTo.Size = new System.Drawing.Size(253, 120);
            this.lblShipTo.TabIndex = 0;
            this.lblShipTo.Tag = "0";
            this.lblShipTo.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this.lblShipTo.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraButton2
            // 
            this.UltraButton2.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton2.Location = new System.Drawing.Point(108, 432);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.Padding = new System.Drawing.Size(2, 0);
            this.UltraButton2.Size = new System.Drawing.Size(88, 22);
            this.UltraButton2.TabIndex = 352;
            this.UltraButton2.Text = "Remove Item";
            this.UltraButton2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // AxAeEntrybox17
            // 
            this.AxAeEntrybox17.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            Appearance3.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.AxAeEntrybox17.ButtonAppearance = Appearance3;
            this.AxAeEntrybox17.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox17.Location = new System.Drawing.Point(351, 55);
            this.AxAeEntrybox17.Name = "AxAeEntrybox17";
            this.AxAeEntrybox17.Size = new System.Drawing.Size(125, 19);
            this.AxAeEntrybox17.TabIndex = 337;
            this.AxAeEntrybox17.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.AxAeEntrybox17.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox17.Value = null;
            // 
            // UltraListView1
            // 
            this.UltraListView1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            Appearance4.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.UltraListView1.ItemSettings.ActiveAppearance = Appearance4;
            this.UltraListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            Appearance5.AlphaLevel = 220;
            Appearance5.BackColor = System.Drawing.Color.Silver;
            Appearance5.BackColor2 = System.Drawing.Color.Transparent;
            Appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            Appearance5.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            Appearance5.BorderColor = System.Drawing.Color.Gray;
            Appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.UltraListView1.ItemSettings.Appearance = Appearance5;
            this.UltraListView1.ItemSettings.HideSelection = false;
            Appearance6.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.UltraListView1.ItemSettings.SelectedAppearance = Appearance6;
            this.UltraListView1.Location = new System.Drawing.Point(10, 240);
            this.UltraListView1.MainColumn.DataType = typeof(int);
            this.UltraListView1.MainColumn.Key = "PrintedFulfillmentSheetID";
            this.UltraListView1.MainColumn.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
            this.UltraListView1.MainColumn.Text = "Remaining Items";
            this.UltraListView1.MainColumn.VisiblePositionInDetailsView = 0;
            this.UltraListView1.MainColumn.Width = 158;
            this.UltraListView1.Name = "UltraListView1";
            this.UltraListView1.ShowGroups = false;
            this.UltraListView1.Size = new System.Drawing.Size(186, 185);
            this.UltraListView1.TabIndex = 351;
            this.UltraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.UltraListView1.ViewSettingsDetails.ColumnHeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.UltraListView1.ViewSettingsDetails.FullRowSelect = true;
            Appearance7.AlphaLevel = 234;
            Appearance7.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Appearance7.BackColor2 = System.Drawing.Color.DimGray;
            Appearance7.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Container;
            Appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            Appearance7.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            Appearance7.BorderColor = System.Drawing.Color.Black;
            Appearance7.BorderColor2 = System.Drawing.Color.DimGray;
            Appearance7.BorderColor3DBase = System.Drawing.Color.FromArgb(64, 64, 64);
            Appearance7.TextHAlignAsString = "Right";
            Appearance7.TextVAlignAsString = "Middle";
            Appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.UltraListView1.ViewSettingsDetails.SubItemAppearance = Appearance7;
            // 
            // UltraLabel19
            // 
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new System.Drawing.Point(290, 58);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new System.Drawing.Size(54, 14);
            this.UltraLabel19.TabIndex = 338;
            this.UltraLabel19.Text = "Ship Date";
            // 
            // UltraListView2
            // 
            Appearance8.AlphaLevel = 250;
            Appearance8.BackColor = System.Drawing.Color.Black;
            Appearance8.BackColor2 = System.Drawing.Color.FromArgb(26, 26, 26);
            Appearance8.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance8.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance8.BorderColor = System.Drawing.Color.FromArgb(14, 14, 14);
            Appearance8.BorderColor2 = System.Drawing.Color.FromArgb(46, 46, 46);
            Appearance8.BorderColor3DBase = System.Drawing.Color.FromArgb(25, 25, 25);
            Appearance8.ForeColor = System.Drawing.Color.Gray;
            Appearance8.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.UltraListView2.Appearances.Add(Appearance8);
            this.UltraListView2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.UltraListView2.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.UltraListView2.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.ShowPartialCellContent;
            this.UltraListView2.Location = new System.Drawing.Point(210, 242);
            this.UltraListView2.MainColumn.DataType = typeof(string);
            this.UltraListView2.MainColumn.Key = "Variety";
            this.UltraListView2.MainColumn.Text = "Variety";
            this.UltraListView2.MainColumn.VisiblePositionInDetailsView = 0;
            this.UltraListView2.MainColumn.Width = 90;
            this.UltraListView2.Name = "UltraListView2";
            this.UltraListView2.Size = new System.Drawing.Size(638, 183);
            UltraListViewSubItemColumn1.DataType = typeof(int);
            UltraListViewSubItemColumn1.Key = "Plants";
            UltraListViewSubItemColumn1.Text = "Plants";
            UltraListViewSubItemColumn1.VisiblePositionInDetailsView = 3;
            UltraListViewSubItemColumn1.Width = 120;
            UltraListViewSubItemColumn2.DataType = typeof(short);
            UltraListViewSubItemColumn2.Key = "BoxQty";
            UltraListViewSubItemColumn2.VisiblePositionInDetailsView = 2;
            UltraListViewSubItemColumn2.Width = 110;
            UltraListViewSubItemColumn3.DataType = typeof(string);
            UltraListViewSubItemColumn3.Key = "Boxes";
            UltraListViewSubItemColumn3.Text = "Boxes";
            UltraListViewSubItemColumn3.VisiblePositionInDetailsView = 1;
            UltraListViewSubItemColumn3.Width = 240;
            UltraListViewSubItemColumn4.Key = "PartID";
            UltraListViewSubItemColumn4.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
            UltraListViewSubItemColumn4.VisiblePositionInDetailsView = 4;
            this.UltraListView2.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] { UltraListViewSubItemColumn1, UltraListViewSubItemColumn2, UltraListViewSubItemColumn3, UltraListViewSubItemColumn4 });
            this.UltraListView2.TabIndex = 256;
            this.UltraListView2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.UltraListView2.ViewSettingsDetails.AutoFitColumns = Infragistics.Win.UltraWinListView.AutoFitColumns.ResizeAllColumns;
            this.UltraListView2.ViewSettingsDetails.ColumnHeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.UltraListView2.ViewSettingsDetails.FullRowSelect = true;
            // 
            // TextComboBox3
            // 
            this.TextComboBox3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            Appearance9.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.TextComboBox3.ButtonAppearance = Appearance9;
            this.TextComboBox3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.TextComboBox3.Location = new System.Drawing.Point(351, 30);
            this.TextComboBox3.Name = "TextComboBox3";
            this.TextComboBox3.Size = new System.Drawing.Size(208, 19);
            this.TextComboBox3.TabIndex = 339;
            this.TextComboBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.TextComboBox3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraButton1
            // 
            this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton1.Location = new System.Drawing.Point(585, 432);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(82, 22);
            this.UltraButton1.TabIndex = 276;
            this.UltraButton1.Text = "Remove Item";
            this.UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.UltraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel31
            // 
            this.UltraLabel31.AutoSize = true;
            this.UltraLabel31.Location = new System.Drawing.Point(305, 33);
            this.UltraLabel31.Name = "UltraLabel31";
            this.UltraLabel31.Size = new System.Drawing.Size(39, 14);
            this.UltraLabel31.TabIndex = 340;
            this.UltraLabel31.Text = "Carrier";
            // 
            // UltraCheckEditor1
            // 
            this.UltraCheckEditor1.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007CheckBoxGlyphInfo;
            this.UltraCheckEditor1.Location = new System.Drawing.Point(630, 190);
            this.UltraCheckEditor1.Name = "UltraCheckEditor1";
            this.UltraCheckEditor1.Size = new System.Drawing.Size(120, 18);
            this.UltraCheckEditor1.TabIndex = 350;
            this.UltraCheckEditor1.Text = "Is Stock Transfer";
            this.UltraCheckEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this.UltraCheckEditor1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraGroupBox1
            // 
            this.UltraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            this.UltraGroupBox1.Controls.Add(this.lblCustomer);
            this.UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.UltraGroupBox1.Location = new System.Drawing.Point(579, 27);
            this.UltraGroupBox1.Name = "UltraGroupBox1";
            this.UltraGroupBox1.Size = new System.Drawing.Size(269, 157);
            this.UltraGroupBox1.TabIndex = 341;
            this.UltraGroupBox1.Text = "Customer";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AllowDrop = true;
            this.lblCustomer.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.lblCustomer.Location = new System.Drawing.Point(8, 29);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(252, 119);
            this.lblCustomer.TabIndex = 0;
            this.lblCustomer.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this.lblCustomer.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnAddItem
            // 
            this.btnAddItem.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnAddItem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddItem.Location = new System.Drawing.Point(668, 432);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(62, 22);
            this.btnAddItem.TabIndex = 275;
            this.btnAddItem.Text = "Add Item";
            this.btnAddItem.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.btnAddItem.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(289, 82);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(55, 14);
            this.UltraLabel2.TabIndex = 344;
            this.UltraLabel2.Text = "Spec Instr";
            // 
            // AxAeEntrybox3
            // 
            this.AxAeEntrybox3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            this.AxAeEntrybox3.Location = new System.Drawing.Point(351, 80);
            this.AxAeEntrybox3.Multiline = true;
            this.AxAeEntrybox3.Name = "AxAeEntrybox3";
            this.AxAeEntrybox3.ShowOverflowIndicator = false;
            this.AxAeEntrybox3.Size = new System.Drawing.Size(207, 72);
            this.AxAeEntrybox3.TabIndex = 343;
            this.AxAeEntrybox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.AxAeEntrybox3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button5
            // 
            this.Button5.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Button5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button5.Location = new System.Drawing.Point(731, 432);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(41, 22);
            this.Button5.TabIndex = 274;
            this.Button5.Text = "Print";
            this.Button5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.Button5.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel1
            // 
            Appearance10.FontData.SizeInPoints = 13f;
            this.UltraLabel1.Appearance = Appearance10;
            this.UltraLabel1.Font = new System.Drawing.Font("Tahoma", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.UltraLabel1.Location = new System.Drawing.Point(209, 214);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(651, 21);
            this.UltraLabel1.TabIndex = 345;
            this.UltraLabel1.Text = "Customer\'s Order Balance:  ";
            this.UltraLabel1.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this.UltraLabel1.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(126, 7);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(88, 15);
            this.UltraLabel6.TabIndex = 348;
            this.UltraLabel6.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this.UltraLabel6.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(772, 6);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(66, 15);
            this.UltraLabel3.TabIndex = 346;
            this.UltraLabel3.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this.UltraLabel3.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button3
            // 
            this.Button3.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button3.Location = new System.Drawing.Point(773, 432);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(37, 22);
            this.Button3.TabIndex = 272;
            this.Button3.Text = "&New";
            this.Button3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.Button3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button1
            // 
            this.Button1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button1.Location = new System.Drawing.Point(811, 432);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(39, 22);
            this.Button1.TabIndex = 271;
            this.Button1.Text = "Save";
            this.Button1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this.Button1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(722, 6);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(44, 15);
            this.UltraLabel4.TabIndex = 347;
            this.UltraLabel4.Text = "BOL #";
            this.UltraLabel4.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
            this.UltraLabel4.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _ManualEditBOL_Toolbars_Dock_Area_Left
            // 
            this._ManualEditBOL_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ManualEditBOL_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ManualEditBOL_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ManualEditBOL_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ManualEditBOL_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._ManualEditBOL_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ManualEditBOL_Toolbars_Dock_Area_Left.Name = "_ManualEditBOL_Toolbars_Dock_Area_Left";
            this._ManualEditBOL_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 461);
            this._ManualEditBOL_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            this.UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.UltraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _ManualEditBOL_Toolbars_Dock_Area_Right
            // 
            this._ManualEditBOL_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ManualEditBOL_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ManualEditBOL_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ManualEditBOL_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ManualEditBOL_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._ManualEditBOL_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(866, 25);
            this._ManualEditBOL_Toolbars_Dock_Area_Right.Name = "_ManualEditBOL_Toolbars_Dock_Area_Right";
            this._ManualEditBOL_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 461);
            this._ManualEditBOL_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ManualEditBOL_Toolbars_Dock_Area_Top
            // 
            this._ManualEditBOL_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ManualEditBOL_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ManualEditBOL_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ManualEditBOL_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ManualEditBOL_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ManualEditBOL_Toolbars_Dock_Area_Top.Name = "_ManualEditBOL_Toolbars_Dock_Area_Top";
            this._ManualEditBOL_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(874, 25);
            this._ManualEditBOL_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ManualEditBOL_Toolbars_Dock_Area_Bottom
            // 
            this._ManualEditBOL_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ManualEditBOL_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._ManualEditBOL_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ManualEditBOL_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ManualEditBOL_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._ManualEditBOL_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 486);
            this._ManualEditBOL_Toolbars_Dock_Area_Bottom.Name = "_ManualEditBOL_Toolbars_Dock_Area_Bottom";
            this._ManualEditBOL_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(874, 8);
            this._ManualEditBOL_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // ManualEditBOL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.ClientSize = new System.Drawing.Size(874, 494);
            this.Controls.Add(this.ManualEditBOL_Fill_Panel);
            this.Controls.Add(this._ManualEditBOL_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ManualEditBOL_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ManualEditBOL_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ManualEditBOL_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "ManualEditBOL";
            this.ShowInTaskbar = false;
            this.Text = "Create / Edit Bill of Lading";
            ((System.ComponentModel.ISupportInitialize)UltraTextEditor3).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraComboEditor3).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraComboEditor2).EndInit();
            ManualEditBOL_Fill_Panel.ResumeLayout(false);
            ManualEditBOL_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox2).EndInit();
            UltraGroupBox2.ResumeLayout(false);
            UltraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)UltraTextEditor2).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTextEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpShipTo).EndInit();
            grpShipTo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox17).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraListView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraListView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox1).EndInit();
            UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
